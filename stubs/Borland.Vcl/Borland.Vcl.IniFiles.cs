// Stand-in for Borland's unit Borland.Vcl.IniFiles (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.IniFiles
{
    public partial class TCustomIniFile { }
    public partial class TIniFile : TCustomIniFile { }
    public partial class TMemIniFile : TCustomIniFile { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TMemIniFile
    {
        /// <summary>The metaclass of TMemIniFile.</summary>
        public partial class IniFileClassFactory : global::Borland.Delphi.System.TClass
        {
            public IniFileClassFactory() { FInstanceTypeHandle = typeof(TMemIniFile).TypeHandle; }
            public static IniFileClassFactory __nb235c1e93c71e7796b98d39c = new IniFileClassFactory();
        }
        /// <summary>The metaclass of TMemIniFile.</summary>
        public partial class __n66e0308e8c2d9fa866ccd456 : global::Borland.Delphi.System.TClass
        {
            public __n66e0308e8c2d9fa866ccd456() { FInstanceTypeHandle = typeof(TMemIniFile).TypeHandle; }
            public static __n66e0308e8c2d9fa866ccd456 __nb235c1e93c71e7796b98d39c = new __n66e0308e8c2d9fa866ccd456();
            public virtual object __n44d8890f883820620ec58307(string FileName) { return new TMemIniFile(FileName); }
        }
    }

    /// <summary>
    /// Delphi's TCustomIniFile: sections of Name=Value lines, read and written through ReadString and
    /// WriteString (the typed readers and writers go through them); section and key names ignore case.
    /// </summary>
    public partial class TCustomIniFile : global::System.IDisposable
    {
        protected string FFileName;
        public TCustomIniFile() { }
        public TCustomIniFile(string FileName) { FFileName = FileName; }
        public string FileName { get { return FFileName; } }

        /// <summary>
        /// This base class returns Default from ReadString and ignores WriteString, ReadSection,
        /// EraseSection, DeleteKey and UpdateFile. In Delphi's TCustomIniFile these methods are
        /// abstract. Only TMemIniFile and TIniFile below store anything.
        /// </summary>
        public virtual string ReadString(string Section, string Ident, string Default) { return Default; }
        public virtual void WriteString(string Section, string Ident, string Value) { }
        public virtual void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings) { }
        public virtual void ReadSections(global::Borland.Vcl.Classes.TStrings Strings) { }
        public virtual void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings) { }
        public virtual void EraseSection(string Section) { }
        public virtual void DeleteKey(string Section, string Ident) { }
        public virtual void UpdateFile() { }

        /// <summary>Binary data is stored as the hexadecimal digits of its bytes; reads them into Value and gives their count.</summary>
        public virtual int ReadBinaryStream(string Section, string Name, global::Borland.Vcl.Classes.TStream Value)
        {
            string text = ReadString(Section, Name, "");
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = global::System.Convert.ToByte(text.Substring(i * 2, 2), 16);
            if (bytes.Length > 0) Value.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }
        /// <summary>Writes the bytes of Value from its position to its end, as hexadecimal digits.</summary>
        public virtual void WriteBinaryStream(string Section, string Name, global::Borland.Vcl.Classes.TStream Value)
        {
            int count = (int)(Value.Size - Value.Position);
            byte[] bytes = new byte[count];
            if (count > 0) Value.Read(ref bytes, 0, count);
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(count * 2);
            foreach (byte b in bytes) text.Append(b.ToString("X2"));
            WriteString(Section, Name, text.ToString());
        }

        public virtual bool SectionExists(string Section)
        {
            global::Borland.Vcl.Classes.TStringList l = new global::Borland.Vcl.Classes.TStringList();
            ReadSection(Section, l);
            return l.Count > 0;
        }
        public virtual bool ValueExists(string Section, string Ident)
        {
            global::Borland.Vcl.Classes.TStringList l = new global::Borland.Vcl.Classes.TStringList();
            ReadSection(Section, l);
            for (int i = 0; i < l.Count; i++)
                if (string.Equals(l.get_Strings(i), Ident, global::System.StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
        /// <summary>Decimal, or hexadecimal with a $ or 0x prefix, as StrToIntDef reads it.</summary>
        public virtual int ReadInteger(string Section, string Ident, int Default)
        {
            string s = ReadString(Section, Ident, "").Trim();
            int r;
            if (s.StartsWith("$") && int.TryParse(s.Substring(1), global::System.Globalization.NumberStyles.HexNumber, null, out r)) return r;
            if (s.StartsWith("0x", global::System.StringComparison.OrdinalIgnoreCase) && int.TryParse(s.Substring(2), global::System.Globalization.NumberStyles.HexNumber, null, out r)) return r;
            return int.TryParse(s, global::System.Globalization.NumberStyles.Integer, global::System.Globalization.CultureInfo.CurrentCulture, out r) ? r : Default;
        }
        public virtual void WriteInteger(string Section, string Ident, int Value) { WriteString(Section, Ident, Value.ToString(global::System.Globalization.CultureInfo.CurrentCulture)); }
        public virtual bool ReadBool(string Section, string Ident, bool Default) { return ReadInteger(Section, Ident, Default ? 1 : 0) != 0; }
        public virtual void WriteBool(string Section, string Ident, bool Value) { WriteString(Section, Ident, Value ? "1" : "0"); }
        public virtual double ReadFloat(string Section, string Ident, double Default)
        {
            string s = ReadString(Section, Ident, "");
            double r;
            return double.TryParse(s, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.CurrentCulture, out r) ? r : Default;
        }
        /// <summary>
        /// Delphi's WriteFloat writes the value with FloatToStr, which keeps at most 15 significant
        /// digits. The "R" format here can write up to 17, so the stored text can differ from what
        /// Delphi writes.
        /// </summary>
        public virtual void WriteFloat(string Section, string Ident, double Value) { WriteString(Section, Ident, Value.ToString("R", global::System.Globalization.CultureInfo.CurrentCulture)); }

        public virtual void Dispose() { }
        public void Free() { Dispose(); }
    }

    /// <summary>The sections of an ini file held in memory, in file order.</summary>
    internal sealed class TIniSections
    {
        internal sealed class Section
        {
            public string Name;
            public readonly global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>> Values = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string>>();
            public int IndexOf(string Ident)
            {
                for (int i = 0; i < Values.Count; i++) if (string.Equals(Values[i].Key, Ident, global::System.StringComparison.OrdinalIgnoreCase)) return i;
                return -1;
            }
        }
        public readonly global::System.Collections.Generic.List<Section> Sections = new global::System.Collections.Generic.List<Section>();

        public Section Find(string Name)
        {
            foreach (Section s in Sections) if (string.Equals(s.Name, Name, global::System.StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }
        public Section Add(string Name)
        {
            Section s = Find(Name);
            if (s == null) { s = new Section(); s.Name = Name; Sections.Add(s); }
            return s;
        }
        public void Load(string FileName)
        {
            Sections.Clear();
            if (string.IsNullOrEmpty(FileName) || !global::System.IO.File.Exists(FileName)) return;
            LoadLines(global::System.IO.File.ReadAllLines(FileName, global::System.Text.Encoding.Default));
        }
        /// <summary>Reads ini lines: "[Section]" headers and "Ident=Value" lines (comments and blank lines skipped).</summary>
        public void LoadLines(global::System.Collections.Generic.IEnumerable<string> Lines)
        {
            Section cur = null;
            foreach (string raw in Lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";")) continue;
                if (line.StartsWith("[") && line.EndsWith("]")) { cur = Add(line.Substring(1, line.Length - 2)); continue; }
                if (cur == null) continue;
                int p = line.IndexOf('=');
                if (p < 0) cur.Values.Add(new global::System.Collections.Generic.KeyValuePair<string, string>(line, ""));
                else cur.Values.Add(new global::System.Collections.Generic.KeyValuePair<string, string>(line.Substring(0, p).Trim(), line.Substring(p + 1)));
            }
        }
        public void Save(string FileName)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            foreach (Section s in Sections)
            {
                sb.Append('[').Append(s.Name).Append("]\r\n");
                foreach (global::System.Collections.Generic.KeyValuePair<string, string> v in s.Values) sb.Append(v.Key).Append('=').Append(v.Value).Append("\r\n");
                sb.Append("\r\n");
            }
            global::System.IO.File.WriteAllText(FileName, sb.ToString(), global::System.Text.Encoding.Default);
        }
        public string Read(string Section, string Ident, string Default)
        {
            Section s = Find(Section);
            if (s == null) return Default;
            int i = s.IndexOf(Ident);
            return i < 0 ? Default : s.Values[i].Value;
        }
        public void Write(string Section, string Ident, string Value)
        {
            Section s = Add(Section);
            int i = s.IndexOf(Ident);
            global::System.Collections.Generic.KeyValuePair<string, string> v = new global::System.Collections.Generic.KeyValuePair<string, string>(Ident, Value);
            if (i < 0) s.Values.Add(v); else s.Values[i] = v;
        }
        public void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.BeginUpdate();
            try
            {
                Strings.Clear();
                Section s = Find(Section);
                if (s != null) foreach (global::System.Collections.Generic.KeyValuePair<string, string> v in s.Values) Strings.Add(v.Key);
            }
            finally { Strings.EndUpdate(); }
        }
        public void ReadSections(global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.BeginUpdate();
            try { Strings.Clear(); foreach (Section s in Sections) Strings.Add(s.Name); }
            finally { Strings.EndUpdate(); }
        }
        public void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings)
        {
            Strings.BeginUpdate();
            try
            {
                Strings.Clear();
                Section s = Find(Section);
                if (s != null) foreach (global::System.Collections.Generic.KeyValuePair<string, string> v in s.Values) Strings.Add(v.Key + "=" + v.Value);
            }
            finally { Strings.EndUpdate(); }
        }
        public void EraseSection(string Section) { Section s = Find(Section); if (s != null) Sections.Remove(s); }
        public void DeleteKey(string Section, string Ident)
        {
            Section s = Find(Section);
            if (s == null) return;
            int i = s.IndexOf(Ident);
            if (i >= 0) s.Values.RemoveAt(i);
        }
    }

    /// <summary>Delphi's TMemIniFile: the file is read once; changes stay in memory until UpdateFile.</summary>
    public partial class TMemIniFile
    {
        private readonly TIniSections FSections = new TIniSections();
        public TMemIniFile(string FileName) : base(FileName) { FSections.Load(FileName); }
        public override string ReadString(string Section, string Ident, string Default) { return FSections.Read(Section, Ident, Default); }
        public override void WriteString(string Section, string Ident, string Value) { FSections.Write(Section, Ident, Value); }
        public override void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings) { FSections.ReadSection(Section, Strings); }
        public override void ReadSections(global::Borland.Vcl.Classes.TStrings Strings) { FSections.ReadSections(Strings); }
        public override void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings) { FSections.ReadSectionValues(Section, Strings); }
        public override void EraseSection(string Section) { FSections.EraseSection(Section); }
        public override void DeleteKey(string Section, string Ident) { FSections.DeleteKey(Section, Ident); }
        public override void UpdateFile() { FSections.Save(FFileName); }
        public void Clear() { FSections.Sections.Clear(); }
        /// <summary>Replaces the contents with the ini lines of List.</summary>
        public void SetStrings(global::Borland.Vcl.Classes.TStrings List)
        {
            string[] lines = new string[List.Count];
            for (int i = 0; i < List.Count; i++) lines[i] = List.get_Strings(i);
            FSections.Sections.Clear();
            FSections.LoadLines(lines);
        }
        /// <summary>Gives the section From the name To, keeping its values.</summary>
        public void RenameSection(string From, string To)
        {
            TIniSections.Section s = FSections.Find(From);
            if (s != null) s.Name = To;
        }
        /// <summary>Takes the new name; with Reload the contents are read again from that file.</summary>
        public void Rename(string FileName, bool Reload) { FFileName = FileName; if (Reload) FSections.Load(FileName); }
        /// <summary>The contents as lines: each section as "[Name]", its "Ident=Value" lines, then an empty line.</summary>
        public void GetStrings(global::Borland.Vcl.Classes.TStrings List)
        {
            List.BeginUpdate();
            try
            {
                List.Clear();
                global::Borland.Vcl.Classes.TStringList sections = new global::Borland.Vcl.Classes.TStringList();
                ReadSections(sections);
                for (int i = 0; i < sections.Count; i++)
                {
                    List.Add("[" + sections.get_Strings(i) + "]");
                    global::Borland.Vcl.Classes.TStringList values = new global::Borland.Vcl.Classes.TStringList();
                    ReadSectionValues(sections.get_Strings(i), values);
                    List.AddStrings(values);
                    List.Add("");
                }
            }
            finally
            {
                List.EndUpdate();
            }
        }
    }

    /// <summary>Delphi's TIniFile: every read looks at the file and every change is written to it at once.</summary>
    public partial class TIniFile
    {
        private readonly TIniSections FSections = new TIniSections();
        /// <summary>
        /// This stub reads and writes the file itself, unlike Delphi's TIniFile, which goes through
        /// the Windows profile API. A name without a path is therefore taken relative to the
        /// current directory, not the Windows directory. Values also keep any spaces after '=' and
        /// any enclosing quotes, both of which the API strips.
        /// </summary>
        public TIniFile(string FileName) : base(FileName) { }
        private TIniSections Loaded() { FSections.Load(FFileName); return FSections; }
        public override string ReadString(string Section, string Ident, string Default) { return Loaded().Read(Section, Ident, Default); }
        public override void WriteString(string Section, string Ident, string Value) { TIniSections s = Loaded(); s.Write(Section, Ident, Value); s.Save(FFileName); }
        public override void ReadSection(string Section, global::Borland.Vcl.Classes.TStrings Strings) { Loaded().ReadSection(Section, Strings); }
        public override void ReadSections(global::Borland.Vcl.Classes.TStrings Strings) { Loaded().ReadSections(Strings); }
        public override void ReadSectionValues(string Section, global::Borland.Vcl.Classes.TStrings Strings) { Loaded().ReadSectionValues(Section, Strings); }
        public override void EraseSection(string Section) { TIniSections s = Loaded(); s.EraseSection(Section); s.Save(FFileName); }
        public override void DeleteKey(string Section, string Ident) { TIniSections s = Loaded(); s.DeleteKey(Section, Ident); s.Save(FFileName); }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
