/*
 * Declares the COM interfaces through which managed code drives the Windows shell's file open and
 * save dialogs, their event sink, their control customization and the shell items they return. It
 * also declares plain managed interfaces for control position, sizing and face state, event
 * delegates for HTML, browse-folder and cabinet work, and many small enums. The COM interfaces are
 * bound by vtable slot, so members must stay in their declared order; members marked PreserveSig
 * hand the raw HRESULT back as an int. The enums come in two kinds: Delphi-style sets, where a
 * Flags enum pairs with an element enum whose ordinal is the bit position, and subranges that name
 * only their bounds.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.ActiveX;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Every control in the dialog is addressed by the dwIDCtl number the caller chooses when
    /// adding it, and each later get, set or item call must pass that same number.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("e6fdd21a-163f-4975-9c8c-a69f1ba37034")]
    public interface IFileDialogCustomize
    {
        [return: HRESULT] int EnableOpenDropDown(uint dwIDCtl);
        [return: HRESULT] int AddMenu(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] int AddPushButton(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] int AddComboBox(uint dwIDCtl);
        [return: HRESULT] int AddRadioButtonList(uint dwIDCtl);
        /// <summary>
        /// The checked state and the other Boolean arguments and results in this interface use
        /// LongBool, which stands for the 4-byte Windows BOOL rather than a 1-byte .NET bool.
        /// </summary>
        [return: HRESULT] int AddCheckButton(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel, Borland.Delphi.System.LongBool bChecked);
        [return: HRESULT] int AddEditBox(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [return: HRESULT] int AddSeparator(uint dwIDCtl);
        [return: HRESULT] int AddText(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [return: HRESULT] int SetControlLabel(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        /// <summary>
        /// The state arrives through the out parameter, so the caller reads pdwState after the
        /// call; SetControlState takes the same kind of value back.
        /// </summary>
        [return: HRESULT] int GetControlState(uint dwIDCtl, out uint pdwState);
        [return: HRESULT] int SetControlState(uint dwIDCtl, uint dwState);
        [return: HRESULT] int GetEditBoxText(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] out string ppszText);
        [return: HRESULT] int SetEditBoxText(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [return: HRESULT] int GetCheckButtonState(uint dwIDCtl, out Borland.Delphi.System.LongBool pbChecked);
        [return: HRESULT] int SetCheckButtonState(uint dwIDCtl, Borland.Delphi.System.LongBool bChecked);
        /// <summary>
        /// dwIDItem numbers items within one control, so the same item number may be reused under
        /// different dwIDCtl values; the remove, state and selection methods below address items by
        /// this pair.
        /// </summary>
        [return: HRESULT] int AddControlItem(uint dwIDCtl, uint dwIDItem, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] int RemoveControlItem(uint dwIDCtl, uint dwIDItem);
        [return: HRESULT] int RemoveAllControlItems(uint dwIDCtl);
        [return: HRESULT] int GetControlItemState(uint dwIDCtl, uint dwIDItem, out uint pdwState);
        [return: HRESULT] int SetControlItemState(uint dwIDCtl, uint dwIDItem, uint dwState);
        [return: HRESULT] int GetSelectedControlItem(uint dwIDCtl, out uint pdwIDItem);
        [return: HRESULT] int SetSelectedControlItem(uint dwIDCtl, uint dwIDItem);
        /// <summary>
        /// Controls added after this call and before EndVisualGroup are placed in the group, so the
        /// two calls must be paired around the Add calls.
        /// </summary>
        [return: HRESULT] int StartVisualGroup(uint dwIDCtl, [MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] int EndVisualGroup();
        [return: HRESULT] int MakeProminent(uint dwIDCtl);
    }

    /// <summary>
    /// Implemented by managed code and handed to Advise, so the shell calls these members on the
    /// implementing object through its vtable, in this declared order.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("973510db-7d7f-452b-8975-74a85828d354")]
    public interface IFileDialogEvents
    {
        /// <summary>
        /// With PreserveSig the int the implementer returns reaches the dialog unchanged instead of
        /// being raised or swallowed as an exception, so the value chosen here decides what the
        /// dialog does next; the same holds for OnFolderChanging.
        /// </summary>
        [PreserveSig]
        [return: HRESULT] int OnFileOk([In]/*const*/ IFileDialog pfd);
        [PreserveSig]
        [return: HRESULT] int OnFolderChanging([In]/*const*/ IFileDialog pfd, [In]/*const*/ IShellItem psiFolder);
        [return: HRESULT] int OnFolderChange([In]/*const*/ IFileDialog pfd);
        [return: HRESULT] int OnSelectionChange([In]/*const*/ IFileDialog pfd);
        /// <summary>
        /// The implementer writes its answer into pResponse; OnOverwrite below follows the same
        /// pattern.
        /// </summary>
        [return: HRESULT]
        int OnShareViolation([In]/*const*/ IFileDialog pfd, [In]/*const*/ IShellItem psi, out /*FDE_SHAREVIOLATION_RESPONSE*/ uint pResponse);
        [return: HRESULT] int OnTypeChange([In]/*const*/ IFileDialog pfd);
        [return: HRESULT]
        int OnOverwrite([In]/*const*/ IFileDialog pfd, [In]/*const*/ IShellItem psi, out /*FDE_OVERWRITE_RESPONSE*/ uint pResponse);
    }

    /// <summary>
    /// Only GetAppName carries PreserveSig here; the usage and capability values come back through
    /// ref parameters the caller initializes before the call.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("64a1cbf0-3a1a-4461-9158-376969693950")]
    public interface IFileIsInUse
    {
        /// <summary>
        /// The name is marshaled from a native wide string into a managed string on return.
        /// </summary>
        [PreserveSig]
        [return: HRESULT] int GetAppName([MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
        [return: HRESULT] int GetUsage(ref tagFILE_USAGE_TYPE pfut);
        [return: HRESULT] int GetCapabilities(ref /*FILE_USAGE_TYPE*/ uint pdwCapFlags);
        [return: HRESULT] int GetSwitchToHWND([THandle] ref nint phwnd);
        [return: HRESULT] int CloseFile();
    }

    /// <summary>
    /// Inherited members take no slots here, so Show and IFileDialog's members are declared again
    /// in native order, and the two members of this interface come after them in this order.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("d57c7288-d4ad-4768-be02-9d969532d960")]
    public interface IFileOpenDialog : IFileDialog, IModalWindow
    {
        /// <summary>
        /// The new keyword hides the inherited Show only for C# name lookup; the native slot is
        /// fixed by this declaration's position, so Show must stay first.
        /// </summary>
        [PreserveSig]
        [return: HRESULT] new int Show([THandle] nint hwndParent);
        /// <summary>
        /// rgFilterSpec points to unmanaged memory holding cFileTypes consecutive filter entries;
        /// the caller builds that block, keeps it alive for the call, and makes the count match the
        /// number of entries at the pointer.
        /// </summary>
        [return: HRESULT] new int SetFileTypes(uint cFileTypes, [In] IntPtr rgFilterSpec);
        [return: HRESULT] new int SetFileTypeIndex(uint iFileType);
        [return: HRESULT] new int GetFileTypeIndex(ref uint piFileType);
        /// <summary>
        /// The cookie written here identifies the subscription, and the same number must later be
        /// passed to Unadvise to stop events reaching pfde.
        /// </summary>
        [return: HRESULT] new int Advise([In] IFileDialogEvents pfde, ref uint pdwCookie);
        [return: HRESULT] new int Unadvise(uint dwCookie);
        [return: HRESULT] new int SetOptions(uint fos);
        [return: HRESULT] new int GetOptions(ref uint pfos);
        [return: HRESULT] new int SetDefaultFolder([In] IShellItem psi);
        [return: HRESULT] new int SetFolder([In] IShellItem psi);
        [return: HRESULT] new int GetFolder(ref IShellItem ppsi);
        [return: HRESULT] new int GetCurrentSelection(ref IShellItem ppsi);
        [return: HRESULT] new int SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
        [return: HRESULT] new int GetFileName([MarshalAs(UnmanagedType.LPWStr)] ref string pszName);
        [return: HRESULT] new int SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
        [return: HRESULT] new int SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [return: HRESULT] new int SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] new int GetResult(ref IShellItem ppsi);
        [return: HRESULT] new int AddPlace([In] IShellItem psi, uint fdap);
        [return: HRESULT] new int SetDefaultExtension([MarshalAs(UnmanagedType.LPWStr)] string pszDefaultExtension);
        [return: HRESULT] new int Close([HRESULT] int hr);
        /// <summary>
        /// LPStruct passes the Guid by pointer, as the native method expects, rather than by value.
        /// </summary>
        [return: HRESULT] new int SetClientGuid([In, MarshalAs(UnmanagedType.LPStruct)] Guid guid);
        [return: HRESULT] new int ClearClientData();
        [return: HRESULT] new int SetFilter([In] IShellItemFilter pFilter);
        /// <summary>
        /// GetResults and GetSelectedItems add slots after SetFilter, and both return a shell item
        /// array that is read with GetCount and GetItemAt.
        /// </summary>
        [return: HRESULT] int GetResults(out IShellItemArray ppenum);
        [return: HRESULT] int GetSelectedItems(out IShellItemArray ppsai);
    }

    /// <summary>
    /// Inherited members take no slots here, so Show and IFileDialog's members are declared again
    /// in native order; the members of this interface keep their declared order after them, since
    /// calls are bound by slot.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("84bccd23-5fde-4cdb-aea4-af64b83d78ab")]
    public interface IFileSaveDialog : IModalWindow
    {
        /// <summary>
        /// Show is redeclared so that it occupies the first slot of this interface's own vtable,
        /// ahead of the file dialog members that follow.
        /// </summary>
        [PreserveSig]
        [return: HRESULT] new int Show([THandle] nint hwndParent);
        /// <summary>
        /// The members from here to SetFilter carry no new keyword because this interface inherits
        /// only IModalWindow, yet their order must match the open dialog's so both bind to the same
        /// native slots.
        /// </summary>
        [return: HRESULT] int SetFileTypes(uint cFileTypes, [In] IntPtr rgFilterSpec);
        [return: HRESULT] int SetFileTypeIndex(uint iFileType);
        [return: HRESULT] int GetFileTypeIndex(ref uint piFileType);
        [return: HRESULT] int Advise([In] IFileDialogEvents pfde, ref uint pdwCookie);
        [return: HRESULT] int Unadvise(uint dwCookie);
        [return: HRESULT] int SetOptions(uint fos);
        [return: HRESULT] int GetOptions(ref uint pfos);
        [return: HRESULT] int SetDefaultFolder([In] IShellItem psi);
        [return: HRESULT] int SetFolder([In] IShellItem psi);
        [return: HRESULT] int GetFolder(ref IShellItem ppsi);
        [return: HRESULT] int GetCurrentSelection(ref IShellItem ppsi);
        [return: HRESULT] int SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
        [return: HRESULT] int GetFileName([MarshalAs(UnmanagedType.LPWStr)] ref string pszName);
        [return: HRESULT] int SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
        [return: HRESULT] int SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
        [return: HRESULT] int SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
        [return: HRESULT] int GetResult(ref IShellItem ppsi);
        [return: HRESULT] int AddPlace([In] IShellItem psi, uint fdap);
        [return: HRESULT] int SetDefaultExtension([MarshalAs(UnmanagedType.LPWStr)] string pszDefaultExtension);
        [return: HRESULT] int Close([HRESULT] int hr);
        [return: HRESULT] int SetClientGuid([In, MarshalAs(UnmanagedType.LPStruct)] Guid guid);
        [return: HRESULT] int ClearClientData();
        [return: HRESULT] int SetFilter([In] IShellItemFilter pFilter);
        /// <summary>
        /// SetSaveAsItem and the property methods below come after SetFilter in the vtable; moving
        /// any of them shifts every later slot.
        /// </summary>
        [return: HRESULT] int SetSaveAsItem(IShellItem psi);

        /// <summary>
        /// pStore is marshaled as a bare IUnknown pointer, so any COM object the caller passes is
        /// handed over without a typed interface check on the managed side.
        /// </summary>
        [return: HRESULT]
        int SetProperties([MarshalAs(UnmanagedType.IUnknown)] object pStore);

        [return: HRESULT]
        int SetCollectedProperties([MarshalAs(UnmanagedType.IUnknown)] object pList, Borland.Delphi.System.LongBool fAppendDefault);

        [return: HRESULT]
        int GetProperties([MarshalAs(UnmanagedType.IUnknown)] out object ppStore);

        /// <summary>
        /// psi, the two IUnknown objects and the window handle all go to the native method in one
        /// call; hwnd is marked as a handle and carried as a native-sized integer.
        /// </summary>
        [return: HRESULT]
        int ApplyProperties(IShellItem psi, [MarshalAs(UnmanagedType.IUnknown)] object pStore, [THandle] nint hwnd, [MarshalAs(UnmanagedType.IUnknown)] object pSink);
    }

    /// <summary>
    /// A plain managed interface with no ComImport, so implementing classes are reached through
    /// normal .NET dispatch and member order does not bind calls.
    /// </summary>
    [Guid("EE3AFF62-E73A-41F2-B04D-D24710377EBD")]
    [TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORControlPosSize")]
    public interface ILMDControlPosSize
    {
        /// <summary>
        /// Browsable(false) hides the property from designer property grids; it has no effect on
        /// code that reads or writes the property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        bool AllowMoving
        {
            get;
            [param: In]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        bool AllowSizing
        {
            get;
            [param: In]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        bool ControlLocked
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// The interface declares only the signature; the rectangle's meaning is decided by each
        /// implementing class.
        /// </summary>
        TRect GetMoveRect();

        [System.ComponentModel.Browsable(false)]
        TNotifyEvent OnMove
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }
    }

    /// <summary>
    /// A plain managed interface, like the editable and pressable variants below. Each fc-prefixed
    /// query returns one piece of a control's visual state.
    /// </summary>
    [Guid("32BE634B-1A6E-4975-9975-241836293C61")]
    [TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFaceController")]
    public interface ILMDFaceController
    {
        bool fcGetFocused();

        bool fcGetMouseAbove();

        bool fcGetTransparent();

        bool fcGetCtlXP();

        bool fcGetBorderCtl3D();

        bool fcGetEnabled();

        TColor fcGetBackColor();

        /// <summary>
        /// The controller is passed as a Component, so any component type can be attached through
        /// this call.
        /// </summary>
        void fcSetFaceController(System.ComponentModel.Component aComponent);
    }

    /// <summary>
    /// Kept separate from ILMDFaceController, so a control can report editing state only by
    /// implementing this interface in addition.
    /// </summary>
    [Guid("4CF92C4B-8694-477D-8E1E-2F6A2EAAE960")]
    [TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFaceControllerEditable")]
    public interface ILMDFaceControllerEditable
    {
        bool fcGetModified();

        bool fcGetReadOnly();

        bool fcGetInvalidData();
    }

    [Guid("DAF1F323-1814-4CF5-97C9-5B82B945D7E6")]
    [TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFaceControllerPressable")]
    public interface ILMDFaceControllerPressable
    {
        bool fcGetPressed();
    }

    /// <summary>
    /// Holds only Show, so Show sits in the first slot after IUnknown; the dialog interfaces above
    /// declare Show again in that same first position.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("b4db1657-70d7-485e-8e3e-6fcb5a5c1802")]
    public interface IModalWindow
    {
        /// <summary>
        /// PreserveSig returns the dialog's HRESULT as an int, so the caller must inspect it
        /// instead of catching an exception.
        /// </summary>
        [PreserveSig]
        [return: HRESULT] int Show([THandle] nint hwndParent);
    }

    /// <summary>
    /// BindToHandler, GetParent, GetDisplayName, GetAttributes and Compare fill their results
    /// through ref or out parameters and return HRESULT values.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe")]
    public interface IShellItem
    {
        /// <summary>
        /// Guids are passed as pointers to them, as the shell takes them, marked In.
        /// </summary>
        [return: HRESULT] int BindToHandler([In] IBindCtx pbc, [In, MarshalAs(UnmanagedType.LPStruct)] Guid bhid, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppv);
        [return: HRESULT] int GetParent(ref IShellItem ppsi);
        /// <summary>
        /// sigdnName selects which form of the name is returned; the string is marshaled from a
        /// native wide string into ppszName.
        /// </summary>
        [return: HRESULT] int GetDisplayName(uint sigdnName, [MarshalAs(UnmanagedType.LPWStr)] ref string ppszName);
        [return: HRESULT] int GetAttributes(uint sfgaoMask, ref uint psfgaoAttribs);
        [return: HRESULT] int Compare([In]IShellItem psi, uint hint, ref int piOrder);
    }

    /// <summary>
    /// The element count comes from GetCount, and each item is then fetched by index with
    /// GetItemAt.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("b63ea76d-1f85-456f-a19c-48159efa858b")]
    public interface IShellItemArray
    {
        [return: HRESULT] int BindToHandler(IBindCtx pbc, [In, MarshalAs(UnmanagedType.LPStruct)] Guid rbhid, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
        [return: HRESULT] int GetPropertyStore(uint flags, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppv);
        [return: HRESULT] int GetPropertyDescriptionList([In] ref _tagpropertykey keyType, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppv);
        [return: HRESULT] int GetAttrributes(int nEnum, uint dwRequested, out uint pdwResult);
        /// <summary>
        /// The count is written into the ref parameter, so a caller with a count of 0 should make
        /// no GetItemAt calls.
        /// </summary>
        [return: HRESULT] int GetCount(ref uint pCount);
        /// <summary>
        /// Valid indexes run from 0 to the count minus one; for a count of 3, they are 0, 1 and 2.
        /// </summary>
        [return: HRESULT] int GetItemAt(uint nIndex, out IShellItem ppItem);
        [return: HRESULT] int EnumItems(ref /*IEnumShellItems */IEnumShellItems enumShellItems);
    }

    /// <summary>
    /// Passed to SetFilter on the dialogs, so the shell calls IncludeItem and GetEnumFlagsForItem
    /// on the managed implementation for items it is about to show.
    /// </summary>
    [ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown), TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
    [Guid("2659B475-EEB8-48b7-8F07-B378810F48CF")]
    public interface IShellItemFilter
    {
        [return: HRESULT] int IncludeItem(IShellItem psi);
        [return: HRESULT] int GetEnumFlagsForItem(IShellItem psi, ref /*SHCONTF*/ uint pgrfFlags);
    }

    /// <summary>
    /// Image is passed by ref so the handler can hand back a bitmap for Src by assigning the
    /// parameter.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.LMDHTMLUnit")]
    public delegate void TElHTMLImageNeededEvent(object Sender, [TLMDString] string Src, ref TBitmap Image);

    [TUnitNameAttribute("ZALNETOR.Vcl.LMDHTMLUnit")]
    public delegate void TElHTMLLinkClickEvent(object Sender, [TLMDString] string HRef);

    /// <summary>
    /// The values form a 3-by-3 grid read row by row, so value = row × 3 + column; agCenterRight is
    /// row 1, column 2, giving 1 × 3 + 2 = 5.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDAlignment : byte
    {
        agTopLeft = 0,
        agTopCenter = 1,
        agTopRight = 2,
        agCenterLeft = 3,
        agCenter = 4,
        agCenterRight = 5,
        agBottomLeft = 6,
        agBottomCenter = 7,
        agBottomRight = 8,
    }

    /// <summary>
    /// A subrange type: only the bounds are named, and any value from 0 to 360 is valid by cast,
    /// stored in a ushort as the attribute records.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TUInt32SubrangeAttribute(0u, 360u, typeof(ushort))]
    [TSubrangeAttribute]
    public enum TLMDAngle : ushort
    {
        MinValue = 0,
        MaxValue = 360,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraphUtils")]
    public enum TLMDArrowDir : byte
    {
        eadLeft = 0,
        eadUp = 1,
        eadRight = 2,
        eadDown = 3,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
    public enum TLMDArrowPosition : byte
    {
        apRightText = 0,
        apLeftText = 1,
        apRightGlyph = 2,
        apLeftGlyph = 3,
    }

    /// <summary>
    /// Values 0 to 4 select bitmap or plain-fill modes and values 5 to 14 select gradient modes.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBackgroundType : byte
    {
        bgtTileBitmap = 0,
        bgtStretchBitmap = 1,
        bgtColorFill = 2,
        bgtCenterBitmap = 3,
        bgtTopLeftBitmap = 4,
        bgtHorzGradient = 5,
        bgtVertGradient = 6,
        bgtSquareGradient = 7,
        bgtEllipticGradient = 8,
        bgtTopLeftGradient = 9,
        bgtTopRightGradient = 10,
        bgtBottomLeftGradient = 11,
        bgtBottomRightGradient = 12,
        bgtTopLeftDiagonalGradient = 13,
        bgtTopRightDiagonalGradient = 14,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBevelMode : byte
    {
        bmCustom = 0,
        bmStandard = 1,
        bmEdge = 2,
        bmWindows = 3,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBevelStyle : byte
    {
        bvNone = 0,
        bvLowered = 1,
        bvRaised = 2,
        bvFrameLowered = 3,
        bvFrameRaised = 4,
        bvNormal = 5,
        bvShadow = 6,
        bvSpace = 7,
    }

    /// <summary>
    /// A subrange of 0 to 50 stored in a byte; intermediate widths have no names and are produced
    /// by casting.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TSubrangeAttribute]
    [TUInt32SubrangeAttribute(0u, 50u, typeof(byte))]
    public enum TLMDBevelWidth : byte
    {
        MinValue = 0,
        MaxValue = 50,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBitmapStyle : byte
    {
        sbNone = 0,
        sbAutosize = 1,
        sbCenter = 2,
        sbStretch = 3,
        sbTile = 4,
        sbKeepAspRatio = 5,
        sbKeepWidth = 6,
        sbKeepHeight = 7,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBorderSide : byte
    {
        ebsLeft = 0,
        ebsRight = 1,
        ebsTop = 2,
        ebsBottom = 3,
    }

    /// <summary>
    /// Set type for TLMDBorderSide: each flag is 1 shifted left by the element's ordinal, so
    /// ebsTop, element 2, becomes 4. Left and top together give 1 | 4 = 5. Four elements fit in a
    /// byte.
    /// </summary>
    [Serializable]
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TSetElementTypeAttribute(typeof(TLMDBorderSide))]
    [Flags]
    public enum TLMDBorderSides : byte
    {
        ebsLeft = 1,
        ebsRight = 2,
        ebsTop = 4,
        ebsBottom = 8,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDBorderStyle : byte
    {
        lsNone = 0,
        lsSingle = 1,
        lsLowered = 2,
        lsRaised = 3,
        lsRaisedspb = 4,
        lsLoweredspb = 5,
        lsRaisedExt = 6,
        lsLoweredExt = 7,
        lsFrameInset = 8,
        lsFrameOffset = 9,
        lsWindowBorder = 10,
        lsSingleRaised = 11,
        lsSingleLowered = 12,
        lsDoubleRaised = 13,
        lsDoubleLowered = 14,
    }

    /// <summary>
    /// The range runs from −255 to 255, so a signed short is needed; neutral brightness is the
    /// unnamed value 0.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBmp")]
    [TSubrangeAttribute]
    [TInt32SubrangeAttribute(-255, 255, typeof(short))]
    public enum TLMDBrightness : short
    {
        MinValue = -255,
        MaxValue = 255,
    }

    /// <summary>
    /// Setting Cancel to true in the handler returns the veto through the ref parameter.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBrowseDlg")]
    public delegate void TLMDBrowseDlgEditValidateEvent(object Sender, string path, ref bool Cancel);

    /// <summary>
    /// Element type for TLMDBrowseDlgOptions; each ordinal is the bit position of the matching flag
    /// there.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBrowseDlg")]
    public enum TLMDBrowseDlgOption : byte
    {
        doBrowseForComputer = 0,
        doBrowseForPrinter = 1,
        doDontGoBelowDomain = 2,
        doReturnFileSysAncestors = 3,
        doReturnFileSysDirs = 4,
        doStatusText = 5,
        doShowFiles = 6,
        doAllowEdit = 7,
        doShowPath = 8,
        doEnableOK = 9,
        doNewGUI = 10,
        doNewGUINoNewFolderBtn = 11,
    }

    /// <summary>
    /// Twelve elements need bits up to 2048 (1 &lt;&lt; 11), which does not fit in a byte, hence
    /// ushort; doShowFiles, element 6, becomes 1 &lt;&lt; 6 = 64.
    /// </summary>
    [Serializable]
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBrowseDlg")]
    [Flags]
    [TSetElementTypeAttribute(typeof(TLMDBrowseDlgOption))]
    public enum TLMDBrowseDlgOptions : ushort
    {
        doBrowseForComputer = 1,
        doBrowseForPrinter = 2,
        doDontGoBelowDomain = 4,
        doReturnFileSysAncestors = 8,
        doReturnFileSysDirs = 16,
        doStatusText = 32,
        doShowFiles = 64,
        doAllowEdit = 128,
        doShowPath = 256,
        doEnableOK = 512,
        doNewGUI = 1024,
        doNewGUINoNewFolderBtn = 2048,
    }

    /// <summary>
    /// The dialog's window handle and the item value arrive as native-sized integers, so their
    /// width follows the process bitness.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBrowseDlg")]
    public delegate void TLMDBrowseDlgSelectionChangeEvent(object Sender, [THandle] nint DialogHandle, string path, nint item);

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
    public enum TLMDButtonState : byte
    {
        bsUp = 0,
        bsDisabledUp = 1,
        bsMouseOver = 2,
        bsOptionSet = 3,
        bsDown = 4,
        bsDragOver = 5,
        bsDropDownOpen = 6,
        bsDisabledDown = 7,
        bsDefaultEd = 8,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.LMDCFCSettingObject")]
    public enum TLMDCFCSettingObjectKind : byte
    {
        cfcUnknown = 0,
        cfcFont = 1,
        cfcFont3D = 2,
        cfcFontFX = 3,
        cfcFillObject = 4,
        cfcBitmapEffect = 5,
        cfcBevel = 6,
        cfcColor = 7,
        cfcCtlSettings = 8,
        cfcStyle = 9,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDCabCompressionType : byte
    {
        cctNone = 0,
        cctMSZIP = 1,
        cctLZX = 2,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDCabDeCompressOption : byte
    {
        dcoForceDirectories = 0,
        dcoOverwriteFiles = 1,
    }

    /// <summary>
    /// Set type for TLMDCabDeCompressOption: element 0 becomes flag 1 and element 1 becomes flag 2,
    /// so both options together give 3.
    /// </summary>
    [Serializable]
    [Flags]
    [TSetElementTypeAttribute(typeof(TLMDCabDeCompressOption))]
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDCabDeCompressOptions : byte
    {
        dcoForceDirectories = 1,
        dcoOverwriteFiles = 2,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public delegate void TLMDCabErrorEvent(object Sender, ushort ErrorCode);

    /// <summary>
    /// Setting Cancel to true returns the veto for ItemName through the ref parameter.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public delegate void TLMDCabItemRequestEvent(object Sender, string ItemName, ref bool Cancel);

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDCabLZXLevel : byte
    {
        cllLowest = 0,
        cllLower = 1,
        cllLow = 2,
        cllMedium = 3,
        cllHigh = 4,
        cllHigher = 5,
        cllHighest = 6,
    }

    /// <summary>
    /// The sizes are 64-bit, so cabinet and file sizes beyond 2 GB still fit.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public delegate void TLMDCabProgessEvent(object Sender, string FileName, int FileIndex, long CurrentFileSize, long CurrentCabSize);

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORWave")]
    public enum TLMDChannelMode : byte
    {
        cmUnknown = 0,
        cmMono = 1,
        cmStereo = 2,
    }

    /// <summary>
    /// A subrange from 2 to 65535 stored in a ushort; the lower bound is 2, not 0 or 1.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TUInt32SubrangeAttribute(2u, 65535u, typeof(ushort))]
    [TSubrangeAttribute]
    public enum TLMDColorCount : ushort
    {
        MinValue = 2,
        MaxValue = 65535,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomContainer")]
    public enum TLMDContainerSource : byte
    {
        sdComponent = 0,
        sdFile = 1,
        sdAppResource = 2,
        sdLibResource = 3,
        sdPath = 4,
    }

    /// <summary>
    /// A subrange of 2 to 10 stored in a byte; as with the other subranges, only the bounds are
    /// named.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TSubrangeAttribute]
    [TUInt32SubrangeAttribute(2u, 10u, typeof(byte))]
    public enum TLMDDDArrowSize : byte
    {
        MinValue = 2,
        MaxValue = 10,
    }

    /// <summary>
    /// The order runs clockwise from right, whereas TLMDArrowDir runs clockwise from left, so the
    /// same direction has different numbers (tdRight = 0, eadRight = 2) and one enum cannot be cast
    /// to the other.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDDirection : byte
    {
        tdRight = 0,
        tdDown = 1,
        tdLeft = 2,
        tdUp = 3,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDDisabledStyle : byte
    {
        dsAuto = 0,
        dsStandard = 1,
        ds3d = 2,
        dsNone = 3,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDDrawTextStyle : byte
    {
        dtDisabled = 0,
        dtEnabled = 1,
        dt3DDisabled = 2,
        dtClip = 3,
        dtAccelChar = 4,
        dtAutoSize = 5,
        dtRectText = 6,
        dtRectGlyph = 7,
        dtRectGlyphText = 8,
        dtCalculate = 9,
        dtGhostGlyph = 10,
        dtRectClip = 11,
    }

    /// <summary>
    /// Twelve elements need bits up to 2048, so the set is stored in a ushort; dtClip, element 3,
    /// becomes 1 &lt;&lt; 3 = 8.
    /// </summary>
    [Serializable]
    [Flags]
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    [TSetElementTypeAttribute(typeof(TLMDDrawTextStyle))]
    public enum TLMDDrawTextStyles : ushort
    {
        dtDisabled = 1,
        dtEnabled = 2,
        dt3DDisabled = 4,
        dtClip = 8,
        dtAccelChar = 16,
        dtAutoSize = 32,
        dtRectText = 64,
        dtRectGlyph = 128,
        dtRectGlyphText = 256,
        dtCalculate = 512,
        dtGhostGlyph = 1024,
        dtRectClip = 2048,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORImageList")]
    public enum TLMDDrawingStyle : byte
    {
        dsFocus = 0,
        dsSelected = 1,
        dsNormal = 2,
        dsTransparent = 3,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDEdgeStyle : byte
    {
        etRaisedInner = 0,
        etRaisedOuter = 1,
        etSunkenInner = 2,
        etSunkenOuter = 3,
        etBump = 4,
        etEtched = 5,
        etRaised = 6,
        etSunken = 7,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
    public enum TLMDExButtonState : byte
    {
        ebsUp = 0,
        ebsDisabled = 1,
        ebsDown = 2,
        ebsExclusive = 3,
        ebsArrDown = 4,
    }

    /// <summary>
    /// FCINone is 0, so a zero error value means success; TLMDFDIError below follows the same rule
    /// with FDINone.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDFCIError : byte
    {
        FCINone = 0,
        FCIOpenSrc = 1,
        FCIReadSrc = 2,
        FCIAllocFail = 3,
        FCITempFile = 4,
        FCIBadCompressType = 5,
        FCICabFile = 6,
        FCIUserAbort = 7,
        FCIMCIMail = 8,
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCabSupport")]
    public enum TLMDFDIError : byte
    {
        FDINone = 0,
        FDICabinetNotFound = 1,
        FDINotACabinet = 2,
        FDIUnknownCABVersion = 3,
        FDICorruptCAB = 4,
        FDIAllocFail = 5,
        FDIBadCompressType = 6,
        FDIMDIFail = 7,
        FDITargetFile = 8,
        FDIReserveMismatch = 9,
        FDIWrongCabinet = 10,
        FDIUserAbort = 11,
    }
}
