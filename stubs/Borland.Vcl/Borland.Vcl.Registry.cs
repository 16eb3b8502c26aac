// Stand-in for Borland's unit Borland.Vcl.Registry (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Registry
{
    public partial class TRegIniFile : TRegistry { }
    public partial class TRegistry { }
    public partial class TRegistryIniFile : global::Borland.Vcl.IniFiles.TCustomIniFile { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TRegIniFile
    {
        /// <summary>The metaclass of TRegIniFile.</summary>
        public partial class __n56894243889d94b66a095d2c : global::Borland.Delphi.System.TClass
        {
            public __n56894243889d94b66a095d2c() { FInstanceTypeHandle = typeof(TRegIniFile).TypeHandle; }
            public static __n56894243889d94b66a095d2c __nb235c1e93c71e7796b98d39c = new __n56894243889d94b66a095d2c();
        }
    }

    /// <summary>
    /// Delphi's TRegistry, handed on to Microsoft.Win32.Registry: keys are named by handles (the
    /// predefined roots 0x80000000.. and the handles Unit.KeyHandle gives out for open keys).
    /// </summary>
    public partial class TRegistry : global::System.IDisposable
    {
        private uint FRootKey = 0x80000001u;
        private uint FCurrentKey;
        private string FCurrentPath = "";
        private bool FLazyWrite = true;
        private global::Microsoft.Win32.RegistryKey FRemoteRoot;

        public TRegistry() { }
        public uint RootKey
        {
            get { return FRootKey; }
            set { if (value != FRootKey) { CloseKey(); FRootKey = value; FRemoteRoot = null; } }
        }
        public uint CurrentKey { get { return FCurrentKey; } }
        public string CurrentPath { get { return FCurrentPath; } }
        public bool LazyWrite { get { return FLazyWrite; } set { FLazyWrite = value; } }

        internal global::Microsoft.Win32.RegistryKey Root()
        {
            return FRemoteRoot ?? Unit.KeyOf(FRootKey);
        }
        internal global::Microsoft.Win32.RegistryKey Current()
        {
            return FCurrentKey != 0 ? Unit.KeyOf(FCurrentKey) : Root();
        }
        /// <summary>A key path relative to the current key, or to the root when it starts with a backslash.</summary>
        private global::Microsoft.Win32.RegistryKey Base(ref string Key)
        {
            if (Key != null && Key.StartsWith("\\")) { Key = Key.Substring(1); return Root(); }
            return Current();
        }
        protected internal void SetCurrentKey(uint Value) { FCurrentKey = Value; }
        public void CloseKey()
        {
            // LazyWrite is ignored here, so the key is only closed, whereas Delphi's CloseKey also
            // flushes it with RegFlushKey when LazyWrite is false.
            if (FCurrentKey != 0) { Unit.CloseKey(FCurrentKey); FCurrentKey = 0; FCurrentPath = ""; }
        }
        private bool Open(string Key, bool CanCreate, bool Writable)
        {
            string k = Key;
            global::Microsoft.Win32.RegistryKey b = Base(ref k);
            if (b == null) return false;
            global::Microsoft.Win32.RegistryKey r = string.IsNullOrEmpty(k) ? b : (Writable && CanCreate ? b.CreateSubKey(k) : b.OpenSubKey(k, Writable));
            if (r == null) return false;
            string path = b == Root() || FCurrentPath.Length == 0 ? k : FCurrentPath + "\\" + k;
            CloseKey();
            FCurrentKey = Unit.KeyHandle(r);
            FCurrentPath = path;
            return true;
        }
        public bool OpenKey(string Key, bool CanCreate) { return Open(Key, CanCreate, true); }
        public bool OpenKeyReadOnly(string Key) { return Open(Key, false, false); }
        /// <summary>An open handle of the key, or 0 when it does not exist; the caller closes it (RegCloseKey).</summary>
        protected internal uint GetKey(string Key)
        {
            string k = Key;
            global::Microsoft.Win32.RegistryKey b = Base(ref k);
            global::Microsoft.Win32.RegistryKey r = b == null ? null : b.OpenSubKey(k ?? "", true);
            return r == null ? 0u : Unit.KeyHandle(r);
        }
        public bool KeyExists(string Key)
        {
            string k = Key;
            global::Microsoft.Win32.RegistryKey b = Base(ref k);
            global::Microsoft.Win32.RegistryKey r = b == null ? null : b.OpenSubKey(k ?? "");
            if (r == null) return false;
            if (r != b) r.Close();
            return true;
        }
        public bool DeleteKey(string Key)
        {
            string k = Key;
            global::Microsoft.Win32.RegistryKey b = Base(ref k);
            if (b == null || b.OpenSubKey(k) == null) return false;
            b.DeleteSubKeyTree(k);
            return true;
        }
        public bool ValueExists(string Name) { global::Microsoft.Win32.RegistryKey c = Current(); return c != null && global::System.Array.IndexOf(c.GetValueNames(), Name ?? "") >= 0; }
        public bool DeleteValue(string Name) { global::Microsoft.Win32.RegistryKey c = Current(); if (!ValueExists(Name)) return false; c.DeleteValue(Name ?? ""); return true; }
        public void GetKeyNames(global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.Clear();
            global::Microsoft.Win32.RegistryKey c = Current();
            if (c != null) foreach (string n in c.GetSubKeyNames()) Strings.Add(n);
        }
        public void GetValueNames(global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.Clear();
            global::Microsoft.Win32.RegistryKey c = Current();
            if (c != null) foreach (string n in c.GetValueNames()) Strings.Add(n);
        }
        public bool RegistryConnect(string UNCName)
        {
            CloseKey();
            // A host that cannot be reached makes OpenRemoteBaseKey raise an exception in this
            // stub, unlike Delphi, where RegistryConnect returns false.
            FRemoteRoot = global::Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Unit.HiveOf(FRootKey), UNCName.TrimStart('\\'));
            return FRemoteRoot != null;
        }
        public string ReadString(string Name) { object v = Current().GetValue(Name ?? ""); return v == null ? "" : global::System.Convert.ToString(v); }
        public void WriteString(string Name, string Value) { Current().SetValue(Name ?? "", Value ?? "", global::Microsoft.Win32.RegistryValueKind.String); }
        /// <summary>
        /// A missing value gives 0 in this stub, unlike Delphi's TRegistry, which raises
        /// ERegistryException for a value that is absent or not an integer; ReadBool inherits this.
        /// </summary>
        public int ReadInteger(string Name) { object v = Current().GetValue(Name ?? ""); return v == null ? 0 : global::System.Convert.ToInt32(v); }
        public void WriteInteger(string Name, int Value) { Current().SetValue(Name ?? "", Value, global::Microsoft.Win32.RegistryValueKind.DWord); }
        public bool ReadBool(string Name) { return ReadInteger(Name) != 0; }
        public void WriteBool(string Name, bool Value) { WriteInteger(Name, Value ? 1 : 0); }

        public virtual void Dispose() { CloseKey(); }
        public void Free() { Dispose(); }
    }

    /// <summary>
    /// Delphi's TRegIniFile: the key FileName holds the sections as subkeys, the idents as values;
    /// integers and booleans are stored as DWORDs, strings as strings.
    /// </summary>
    public partial class TRegIniFile
    {
        private string FFileName;
        public TRegIniFile(string FileName) { FFileName = FileName; if (!string.IsNullOrEmpty(FileName)) OpenKey(FileName, true); }
        public string FileName { get { return FFileName; } }

        private global::Microsoft.Win32.RegistryKey Sect(string Section, bool Create)
        {
            global::Microsoft.Win32.RegistryKey c = Current();
            if (string.IsNullOrEmpty(Section)) return c;
            return Create ? c.CreateSubKey(Section) : c.OpenSubKey(Section, true);
        }
        public string ReadString(string Section, string Ident, string Default)
        {
            global::Microsoft.Win32.RegistryKey s = Sect(Section, false);
            object v = s == null ? null : s.GetValue(Ident ?? "");
            return v == null ? Default : global::System.Convert.ToString(v);
        }
        public void WriteString(string Section, string Ident, string Value) { Sect(Section, true).SetValue(Ident ?? "", Value ?? "", global::Microsoft.Win32.RegistryValueKind.String); }
        public int ReadInteger(string Section, string Ident, int Default)
        {
            global::Microsoft.Win32.RegistryKey s = Sect(Section, false);
            object v = s == null ? null : s.GetValue(Ident ?? "");
            if (v == null) return Default;
            if (v is int) return (int)v;
            int r;
            return int.TryParse(global::System.Convert.ToString(v), out r) ? r : Default;
        }
        public void WriteInteger(string Section, string Ident, int Value) { Sect(Section, true).SetValue(Ident ?? "", Value, global::Microsoft.Win32.RegistryValueKind.DWord); }
        public bool ReadBool(string Section, string Ident, bool Default) { return ReadInteger(Section, Ident, Default ? 1 : 0) != 0; }
        public void WriteBool(string Section, string Ident, bool Value) { WriteInteger(Section, Ident, Value ? 1 : 0); }
        public void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.Clear();
            global::Microsoft.Win32.RegistryKey s = Sect(Section, false);
            if (s != null) foreach (string n in s.GetValueNames()) Strings.Add(n);
        }
        public void ReadSections(global::Borland.Vcl.Classes.TStrings Strings) { GetKeyNames(Strings); }
        public void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.Clear();
            global::Microsoft.Win32.RegistryKey s = Sect(Section, false);
            if (s != null) foreach (string n in s.GetValueNames()) Strings.Add(n + "=" + global::System.Convert.ToString(s.GetValue(n)));
        }
        public void EraseSection(string Section) { DeleteKey(Section); }
        public void DeleteKey(string Section, string Ident)
        {
            global::Microsoft.Win32.RegistryKey s = Sect(Section, false);
            if (s != null && global::System.Array.IndexOf(s.GetValueNames(), Ident ?? "") >= 0) s.DeleteValue(Ident ?? "");
        }
    }

    /// <summary>Delphi's TRegistryIniFile: the ini-file interface over a TRegIniFile.</summary>
    public partial class TRegistryIniFile
    {
        private readonly TRegIniFile FRegIniFile;
        public TRegistryIniFile(string FileName) : base(FileName) { FRegIniFile = new TRegIniFile(FileName); }
        public TRegIniFile RegIniFile { get { return FRegIniFile; } }
        public override string ReadString(string Section, string Ident, string Default) { return FRegIniFile.ReadString(Section, Ident, Default); }
        public override void WriteString(string Section, string Ident, string Value) { FRegIniFile.WriteString(Section, Ident, Value); }
        public override int ReadInteger(string Section, string Ident, int Default) { return FRegIniFile.ReadInteger(Section, Ident, Default); }
        public override void WriteInteger(string Section, string Ident, int Value) { FRegIniFile.WriteInteger(Section, Ident, Value); }
        public override void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings) { FRegIniFile.ReadSection(Section, Strings); }
        public override void ReadSections(global::Borland.Vcl.Classes.TStrings Strings) { FRegIniFile.ReadSections(Strings); }
        public override void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings) { FRegIniFile.ReadSectionValues(Section, Strings); }
        public override void EraseSection(string Section) { FRegIniFile.EraseSection(Section); }
        public override void DeleteKey(string Section, string Ident) { FRegIniFile.DeleteKey(Section, Ident); }
        public override void Dispose() { FRegIniFile.Free(); }
    }

    public static partial class Unit
    {
        private static readonly global::System.Collections.Generic.Dictionary<uint, global::Microsoft.Win32.RegistryKey> FKeys = new global::System.Collections.Generic.Dictionary<uint, global::Microsoft.Win32.RegistryKey>();
        private static uint FNextKey = 0x100;

        internal static global::Microsoft.Win32.RegistryHive HiveOf(uint Root)
        {
            switch (Root)
            {
                case 0x80000000u: return global::Microsoft.Win32.RegistryHive.ClassesRoot;
                case 0x80000002u: return global::Microsoft.Win32.RegistryHive.LocalMachine;
                case 0x80000003u: return global::Microsoft.Win32.RegistryHive.Users;
                case 0x80000005u: return global::Microsoft.Win32.RegistryHive.CurrentConfig;
                default: return global::Microsoft.Win32.RegistryHive.CurrentUser;
            }
        }
        /// <summary>The key a handle names: a predefined root, or one handed out by KeyHandle and not yet closed.</summary>
        internal static global::Microsoft.Win32.RegistryKey KeyOf(uint Key)
        {
            switch (Key)
            {
                case 0x80000000u: return global::Microsoft.Win32.Registry.ClassesRoot;
                case 0x80000001u: return global::Microsoft.Win32.Registry.CurrentUser;
                case 0x80000002u: return global::Microsoft.Win32.Registry.LocalMachine;
                case 0x80000003u: return global::Microsoft.Win32.Registry.Users;
                case 0x80000005u: return global::Microsoft.Win32.Registry.CurrentConfig;
            }
            lock (FKeys) { global::Microsoft.Win32.RegistryKey k; return FKeys.TryGetValue(Key, out k) ? k : null; }
        }
        internal static uint KeyHandle(global::Microsoft.Win32.RegistryKey Key)
        {
            lock (FKeys) { uint h = FNextKey++; FKeys[h] = Key; return h; }
        }
        /// <summary>Closes a key handed out by KeyHandle (RegCloseKey); 0 when it was open.</summary>
        public static int CloseKey(uint Key)
        {
            global::Microsoft.Win32.RegistryKey k;
            lock (FKeys) { if (!FKeys.TryGetValue(Key, out k)) return 6; FKeys.Remove(Key); }
            k.Close();
            return 0;
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
