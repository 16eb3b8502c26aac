/*
 * INI-style settings stores. TLMDMemIniFile keeps the in-memory file behaviour of TMemIniFile, and
 * TLMDRegIniFile reads and writes a registry key through TRegIniFile's INI-style methods. Each has
 * a class reference (be, bf) whose factory takes the same arguments as the class's constructor.
 */
namespace ZALNETOR.Vcl.ZALNETORIniCtrl;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.Windows;

public partial class TLMDMemIniFile : TMemIniFile
{
    public TLMDMemIniFile([In] string FileName) : base(FileName)
    {
    }
    

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class be : TMemIniFile.__n66e0308e8c2d9fa866ccd456
    {
        public static be il;
        static be()
        {
            il = new TLMDMemIniFile.be();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDMemIniFile).TypeHandle);
        }

        public be()
        {
            FInstanceTypeHandle = typeof(TLMDMemIniFile).TypeHandle;
            FClassParent = TMemIniFile.__n66e0308e8c2d9fa866ccd456.__nb235c1e93c71e7796b98d39c;
        }

        /// <summary>
        /// Overrides TMemIniFile's one-argument factory, so a TMemIniFile class reference set to il
        /// returns a TLMDMemIniFile.
        /// </summary>
        public override object __n44d8890f883820620ec58307([In] string FileName) => new TLMDMemIniFile(FileName);
    }
}

internal partial class TLMDRegIniFile : TRegIniFile
{
    /// <summary>
    /// Opens FileName under the root Key, on RemoteComputer when one is named; ReadOnly opens the key
    /// without creating it.
    /// </summary>
    public TLMDRegIniFile([HKEY] uint Key, bool ReadOnly, [In] string FileName, [In] string RemoteComputer) : base("")
    {
        // Starts from an empty key name and sets RootKey first, because both the remote connection
        // and the key opened below work relative to it.
        RootKey = Key;
        // When ZALNETORAnsiEmpty reports RemoteComputer as empty, no connection is made and the
        // local registry is used.
        if (!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(RemoteComputer)) RegistryConnect(RemoteComputer);
        // In the writable case, OpenKey's second argument asks for the key to be created if it
        // does not exist.
        if (ReadOnly) OpenKeyReadOnly(FileName); else OpenKey(FileName, true);
    }
    

    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class bf : TRegIniFile.__n56894243889d94b66a095d2c
    {
        public static bf im;
        static bf()
        {
            im = new TLMDRegIniFile.bf();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDRegIniFile).TypeHandle);
        }

        public bf()
        {
            FInstanceTypeHandle = typeof(TLMDRegIniFile).TypeHandle;
            FClassParent = TRegIniFile.__n56894243889d94b66a095d2c.__nb235c1e93c71e7796b98d39c;
        }

        public virtual object __n44d8890f883820620ec58307(
            [HKEY] uint Key,
            bool ReadOnly,
            [In] string FileName,
            [In] string RemoteComputer
        ) => new TLMDRegIniFile(Key, ReadOnly, FileName, RemoteComputer);
    }
}
