// Stand-in for Borland's unit Borland.Delphi.System (VCL for .NET): real, as it is RTL library code the project relies on for results.
// The project overrides the framework's "protected internal" virtuals (as Delphi for .NET compiled them), which C#
// allows across assemblies only to a friend assembly.
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("ZALNETOR.Vcl")]
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("ZALNETOR.DesignPack")]
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("ZALNETOR.Tests")]

namespace Borland.Delphi.System
{
    public partial class ClassRef : TClass { }
    public partial class ClassReference : TClass { }
    public partial class EConvertError : global::System.Exception { public EConvertError() { } public EConvertError(string Msg) : base(Msg) { } }
    public partial class TAliasTypeBase { }
    public partial class TMetaClass : TClass { }
    public partial class TUniqueTypeModifier { }
    public delegate void _FinalizeHandler();
    public partial class _TClass : TClass { }
    public partial class __na21253d601aa31a4612b438b : TClass { }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class ExtendedAttribute : global::System.Attribute { public ExtendedAttribute() { } public ExtendedAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class IInterfaceAttribute : global::System.Attribute { public IInterfaceAttribute() { } public IInterfaceAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TAliasTypeAttribute : global::System.Attribute { public TAliasTypeAttribute() { } public TAliasTypeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TIdentifierAttribute : global::System.Attribute { public TIdentifierAttribute() { } public TIdentifierAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TInt32SubrangeAttribute : global::System.Attribute { public TInt32SubrangeAttribute() { } public TInt32SubrangeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TMethodAttribute : global::System.Attribute { public TMethodAttribute() { } public TMethodAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TResourceKeyStringAttribute : global::System.Attribute { public TResourceKeyStringAttribute() { } public TResourceKeyStringAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TSetElementTypeAttribute : global::System.Attribute { public TSetElementTypeAttribute() { } public TSetElementTypeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TSignedSubrangeAttribute : global::System.Attribute { public TSignedSubrangeAttribute() { } public TSignedSubrangeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TSubrangeAttribute : global::System.Attribute { public TSubrangeAttribute() { } public TSubrangeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TUInt32SubrangeAttribute : global::System.Attribute { public TUInt32SubrangeAttribute() { } public TUInt32SubrangeAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TUnitNameAttribute : global::System.Attribute { public TUnitNameAttribute() { } public TUnitNameAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TUnsignedSubrangeAttribute : global::System.Attribute { public TUnsignedSubrangeAttribute() { } public TUnsignedSubrangeAttribute(params object[] args) { } }
    // --- Delphi's ordinal and string types as .NET shapes them -------------------------------------------------

    /// <summary>Delphi's 8-bit character.</summary>
    public enum AnsiChar : byte { }

    /// <summary>Delphi's 8-bit string: the bytes in Data, one per character.</summary>
    public partial struct AnsiString
    {
        public byte[] Data;
        public AnsiString(byte[] aData) { Data = aData; }
        public AnsiString(string aText) { Data = aText == null ? null : global::System.Text.Encoding.Default.GetBytes(aText); }
        public int Length { get { return Data == null ? 0 : Data.Length; } }
        public static implicit operator AnsiString(string s) { return new AnsiString(s); }
        public static implicit operator string(AnsiString s) { return s.ToString(); }
        public override string ToString() { return Data == null ? "" : global::System.Text.Encoding.Default.GetString(Data); }
    }

    /// <summary>A 32-bit Win32 boolean: zero is false, any other value true.</summary>
    public partial struct LongBool
    {
        public int Value;
        public static readonly LongBool False = new LongBool();
        public static readonly LongBool True = (LongBool)1;
        public static implicit operator bool(LongBool b) { return b.Value != 0; }
        public static implicit operator LongBool(bool b) { LongBool r; r.Value = b ? -1 : 0; return r; }
        public static explicit operator LongBool(int v) { LongBool r; r.Value = v; return r; }
        public static explicit operator int(LongBool b) { return b.Value; }
        public static bool operator ==(LongBool a, LongBool b) { return (a.Value != 0) == (b.Value != 0); }
        public static bool operator !=(LongBool a, LongBool b) { return !(a == b); }
        public override bool Equals(object o) { return o is LongBool && this == (LongBool)o; }
        public override int GetHashCode() { return Value != 0 ? 1 : 0; }
        public override string ToString() { return (Value != 0).ToString(); }
    }

    /// <summary>An 8-bit boolean: zero is false, any other value true.</summary>
    public partial struct ByteBool
    {
        public byte Value;
        public static implicit operator bool(ByteBool b) { return b.Value != 0; }
        public static implicit operator ByteBool(bool b) { ByteBool r; r.Value = (byte)(b ? 1 : 0); return r; }
    }

    /// <summary>Delphi's date and time: days since 30 Dec 1899 in the whole part, the time of day in the fraction.</summary>
    public partial struct TDateTime : global::System.IComparable
    {
        public double Value;
        public TDateTime(double v) { Value = v; }
        public static TDateTime FromOADate(double d) { return new TDateTime(d); }
        public static TDateTime FromDateTime(global::System.DateTime d) { return new TDateTime(d.ToOADate()); }
        public double ToOADate() { return Value; }
        public global::System.DateTime ToDateTime() { return global::System.DateTime.FromOADate(Value); }
        public static implicit operator double(TDateTime d) { return d.Value; }
        public static implicit operator TDateTime(double d) { return new TDateTime(d); }
        public static implicit operator global::System.DateTime(TDateTime d) { return d.ToDateTime(); }
        public static implicit operator TDateTime(global::System.DateTime d) { return FromDateTime(d); }
        public int CompareTo(object o) { return Value.CompareTo(((TDateTime)o).Value); }
        public override string ToString() { return Borland.Vcl.SysUtils.Unit.DateTimeToStr(this); }
    }

    /// <summary>Delphi's fixed-point money type, four decimals.</summary>
    public partial struct Currency
    {
        public decimal Value;
        public static Currency FromOACurrency(long c) { Currency r; r.Value = decimal.FromOACurrency(c); return r; }
        public long ToOACurrency() { return decimal.ToOACurrency(Value); }
        public static implicit operator decimal(Currency c) { return c.Value; }
        public static implicit operator Currency(decimal d) { Currency r; r.Value = global::System.Math.Round(d, 4); return r; }
        public static explicit operator double(Currency c) { return (double)c.Value; }
        public static explicit operator Currency(double d) { return (decimal)d; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>Delphi's text file variable (Text): the file's name and its reader or writer.</summary>
    public partial class Text
    {
        public string Name;
        public global::System.IO.TextReader Reader;
        public global::System.IO.TextWriter Writer;
    }

    /// <summary>A method pointer as Delphi keeps it: code and the object it is bound to.</summary>
    public partial struct TMethod
    {
        public object Code;
        public object Data;
    }

    // --- Metaclasses -------------------------------------------------------------------------------------------

    /// <summary>
    /// A Delphi metaclass (class reference): one instance per class, naming the class through FInstanceTypeHandle.
    /// Project metaclasses derive from it and set FInstanceTypeHandle in their constructor.
    /// </summary>
    public partial class TClass
    {
        protected internal global::System.RuntimeTypeHandle FInstanceTypeHandle;
        protected internal TClass FClassParent;
        public TClass() { }
        public TClass(global::System.Type t) { FInstanceTypeHandle = t.TypeHandle; }
        public global::System.RuntimeTypeHandle InstanceTypeHandle { get { return FInstanceTypeHandle; } }
        public global::System.Type InstanceType { get { return global::System.Type.GetTypeFromHandle(FInstanceTypeHandle); } }
        public string ClassName() { return TObjectHelper.ClassName(this); }
        public TClass ClassParent() { return TObjectHelper.ClassParent(this); }
        public bool InheritsFrom(TClass AClass) { return TObjectHelper.InheritsFrom(this, AClass); }
        public override bool Equals(object o) { TClass c = o as TClass; return c != null && c.InstanceType == InstanceType; }
        public override int GetHashCode() { return InstanceType == null ? 0 : InstanceType.GetHashCode(); }
        public static bool operator ==(TClass a, TClass b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b)); }
        public static bool operator !=(TClass a, TClass b) { return !(a == b); }

        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, TClass> FClasses = new global::System.Collections.Generic.Dictionary<global::System.Type, TClass>();
        /// <summary>The metaclass of a type: the one the type declares (a nested TClass subclass with a static
        /// field or property holding its instance) or else a plain TClass naming it.</summary>
        public static TClass Of(global::System.Type t)
        {
            if (t == null) return null;
            lock (FClasses)
            {
                TClass r;
                if (FClasses.TryGetValue(t, out r)) return r;
                foreach (global::System.Type n in t.GetNestedTypes(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic))
                {
                    if (!typeof(TClass).IsAssignableFrom(n) || n.IsAbstract) continue;
                    foreach (global::System.Reflection.FieldInfo f in n.GetFields(global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic))
                    {
                        if (!typeof(TClass).IsAssignableFrom(f.FieldType)) continue;
                        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(n.TypeHandle);
                        TClass c = f.GetValue(null) as TClass;
                        if (c != null && c.InstanceType == t) { FClasses[t] = c; return c; }
                    }
                }
                r = new TClass(t);
                FClasses[t] = r;
                return r;
            }
        }
        public static implicit operator global::System.Type(TClass c) { return ReferenceEquals(c, null) ? null : c.InstanceType; }

        // The virtual constructors a metaclass offers, under the names the callers use: each makes an
        // instance of the class through its constructor taking these arguments.
        protected object CreateWith(params object[] args)
        {
            try { return global::System.Activator.CreateInstance(InstanceType, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.OptionalParamBinding, null, args, null); }
            catch (global::System.Reflection.TargetInvocationException e) { global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
        public virtual object __n44d8890f883820620ec58307() { return CreateWith(); }
        public virtual object __n44d8890f883820620ec58307(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object __n44d8890f883820620ec58307([global::System.Runtime.InteropServices.DefaultParameterValue(null)] global::System.MarshalByRefObject Owner) { return CreateWith(Owner); }
        public virtual object __n44d8890f883820620ec58307(global::Borland.Vcl.Classes.TCollection Collection) { return CreateWith(Collection); }
        public virtual object NewInstance(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object NewInstance(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) { return CreateWith(ADesigner, APropCount); }
        public virtual object CreateInstance(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object CreateInstance([global::System.Runtime.InteropServices.DefaultParameterValue(null)] global::System.MarshalByRefObject AOwner) { return CreateWith(AOwner); }
        public virtual object Create(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object Create(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) { return CreateWith(AComponent, ADesigner); }
        public virtual object Create(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) { return CreateWith(AOwner, Dummy); }
        public virtual object CreateNew(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) { return CreateWith(AOwner, Dummy); }
    }

    /// <summary>The base of the project's alias types (a distinct name for a class reference type).</summary>
    public partial class TAliasTypeBase { }

    /// <summary>The base of the project's unique-type markers (set and subrange type names).</summary>
    public partial class TUniqueTypeModifier { }

    /// <summary>TObject's methods for any .NET object (TObject is System.Object in Delphi for .NET).</summary>
    public static partial class TObjectHelper
    {
        public static void Free(object Self)
        {
            global::System.IDisposable d = Self as global::System.IDisposable;
            if (d != null) d.Dispose();
        }
        public static TClass ClassType(object Self) { return Self == null ? null : TClass.Of(Self.GetType()); }
        public static string ClassName(object Self)
        {
            TClass c = Self as TClass;
            global::System.Type t = c != null ? c.InstanceType : Self.GetType();
            return t.Name;
        }
        public static string ClassName(TClass Self) { return Self.InstanceType.Name; }
        public static bool ClassNameIs(TClass Self, string Name) { return string.Equals(ClassName(Self), Name, global::System.StringComparison.OrdinalIgnoreCase); }
        public static bool ClassNameIs(object Self, string Name) { return string.Equals(ClassName(Self), Name, global::System.StringComparison.OrdinalIgnoreCase); }
        public static TClass ClassParent(TClass Self)
        {
            global::System.Type b = Self == null ? null : Self.InstanceType.BaseType;
            return b == null ? null : TClass.Of(b);
        }
        public static bool InheritsFrom(TClass Self, TClass AClass)
        {
            if (ReferenceEquals(Self, null) || ReferenceEquals(AClass, null)) return false;
            return AClass.InstanceType.IsAssignableFrom(Self.InstanceType);
        }
        public static global::System.Type ClassInfo(TClass Self) { return Self == null ? null : Self.InstanceType; }
        public static global::System.Type ClassInfo(object Self) { TClass c = Self as TClass; return c != null ? c.InstanceType : Self.GetType(); }
        public static global::System.Reflection.MemberInfo MethodAddress(TClass Self, string Name)
        {
            return Self.InstanceType.GetMethod(Name, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.IgnoreCase);
        }
        public static string MethodName(TClass Self, object Address)
        {
            global::System.Reflection.MethodInfo m = Address as global::System.Reflection.MethodInfo;
            return m == null ? "" : m.Name;
        }
        public static object FieldAddress(object Self, string Name)
        {
            global::System.Reflection.FieldInfo f = Self.GetType().GetField(Name, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.IgnoreCase);
            return f == null ? null : f.GetValue(Self);
        }

        /// <summary>
        /// Delivers a message to the method of Self's class (or the nearest base) marked with a
        /// MessageMethodAttribute for the message's number; with none, to Self's DefaultHandler.
        /// The message is a TMessage (or any object with an int Msg field/property); a handler taking a
        /// message record type other than TMessage gets one built over the same TMessage.
        /// </summary>
        public static void Dispatch(object Self, ref object Message)
        {
            int id = MessageMethodAttribute.MessageId(Message);
            global::System.Reflection.MethodInfo m = MessageMethodAttribute.Find(Self.GetType(), id);
            if (m == null)
            {
                global::System.Reflection.MethodInfo dh = Self.GetType().GetMethod("DefaultHandler", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(object).MakeByRefType() }, null);
                if (dh != null) { object[] a = { Message }; dh.Invoke(Self, a); Message = a[0]; }
                return;
            }
            MessageMethodAttribute.Invoke(Self, m, ref Message);
        }
        public static void Dispatch<T>(object Self, ref T Message) where T : class
        {
            object o = Message;
            Dispatch(Self, ref o);
            Message = o as T ?? Message;
        }
    }

    /// <summary>Marks a method as the handler of one window message number (Delphi's "message" directive).</summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public partial class MessageMethodAttribute : global::System.Attribute
    {
        private readonly int FID;
        public MessageMethodAttribute(int AID) { FID = AID; }
        public MessageMethodAttribute(uint AID) { FID = unchecked((int)AID); }
        public int ID { get { return FID; } }

        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Collections.Generic.Dictionary<int, global::System.Reflection.MethodInfo>> FCache =
            new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Collections.Generic.Dictionary<int, global::System.Reflection.MethodInfo>>();

        /// <summary>The handler for message number id in type t or its bases, the most derived declaration first.</summary>
        public static global::System.Reflection.MethodInfo Find(global::System.Type t, int id)
        {
            global::System.Collections.Generic.Dictionary<int, global::System.Reflection.MethodInfo> map;
            lock (FCache)
            {
                if (!FCache.TryGetValue(t, out map))
                {
                    map = new global::System.Collections.Generic.Dictionary<int, global::System.Reflection.MethodInfo>();
                    for (global::System.Type c = t; c != null; c = c.BaseType)
                        foreach (global::System.Reflection.MethodInfo mi in c.GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly))
                        {
                            object[] at = mi.GetCustomAttributes(typeof(MessageMethodAttribute), false);
                            if (at.Length == 0 || mi.GetParameters().Length != 1) continue;
                            int k = ((MessageMethodAttribute)at[0]).ID;
                            if (!map.ContainsKey(k)) map[k] = mi.GetBaseDefinition() == mi ? mi : FindOverride(t, mi);
                        }
                    FCache[t] = map;
                }
            }
            global::System.Reflection.MethodInfo r;
            return map.TryGetValue(id, out r) ? r : null;
        }
        private static global::System.Reflection.MethodInfo FindOverride(global::System.Type t, global::System.Reflection.MethodInfo mi) { return mi; }

        public static int MessageId(object Message)
        {
            if (Message == null) return 0;
            global::System.Type t = Message.GetType();
            global::System.Reflection.FieldInfo f = t.GetField("Msg");
            if (f != null) return global::System.Convert.ToInt32(f.GetValue(Message));
            global::System.Reflection.PropertyInfo p = t.GetProperty("Msg");
            if (p != null) return unchecked((int)global::System.Convert.ToInt64(p.GetValue(Message, null)));
            return 0;
        }

        /// <summary>Calls handler m on Self with Message, building the handler's message record over it where the types differ.</summary>
        public static void Invoke(object Self, global::System.Reflection.MethodInfo m, ref object Message)
        {
            global::System.Type pt = m.GetParameters()[0].ParameterType;
            if (pt.IsByRef) pt = pt.GetElementType();
            object arg = Message;
            if (arg != null && !pt.IsInstanceOfType(arg))
            {
                global::System.Reflection.ConstructorInfo ci = pt.GetConstructor(new global::System.Type[] { arg.GetType() });
                if (ci == null) foreach (global::System.Reflection.ConstructorInfo c in pt.GetConstructors())
                    { global::System.Reflection.ParameterInfo[] ps = c.GetParameters(); if (ps.Length == 1 && ps[0].ParameterType.IsInstanceOfType(arg)) { ci = c; break; } }
                if (ci != null) arg = ci.Invoke(new object[] { arg });
            }
            object[] args = { arg };
            try { m.Invoke(Self, args); }
            catch (global::System.Reflection.TargetInvocationException e) { global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            if (pt.IsInstanceOfType(Message)) Message = args[0];
        }
    }


    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }

        // --- RTL routines (real) ---

        /// <summary>The code page strings are held in as AnsiStrings.</summary>
        public static global::System.Text.Encoding AnsiEncoding = global::System.Text.Encoding.Default;

        /// <summary>The exception being handled (ExceptObject); handlers set it on entry and clear it on leaving.</summary>
        public static object __n27183e02080b4dd4d85181a9;

        private static readonly global::System.Collections.Generic.Dictionary<global::System.Reflection.Assembly, global::System.Resources.ResourceManager> FResStrings =
            new global::System.Collections.Generic.Dictionary<global::System.Reflection.Assembly, global::System.Resources.ResourceManager>();

        /// <summary>
        /// A resource string (LoadResString): AIdent is "Unit:Name", looked up in the "_ResourceStrings" resources of the
        /// assembly declaring AUnit. Where the assembly carries none, the identifier itself is the result.
        /// </summary>
        public static string __n1ed976cf218efd4876055e6d(global::System.Type AUnit, string AIdent)
        {
            global::System.Resources.ResourceManager rm;
            lock (FResStrings)
            {
                global::System.Reflection.Assembly asm = AUnit.Assembly;
                if (!FResStrings.TryGetValue(asm, out rm))
                {
                    rm = global::System.Array.IndexOf(asm.GetManifestResourceNames(), "_ResourceStrings.resources") >= 0
                        ? new global::System.Resources.ResourceManager("_ResourceStrings", asm) : null;
                    FResStrings[asm] = rm;
                }
            }
            string text = rm == null ? null : rm.GetString(AIdent);
            return text ?? AIdent;
        }
        public static string LoadResourceString(global::System.Type AUnit, string AIdent) { return __n1ed976cf218efd4876055e6d(AUnit, AIdent); }

        /// <summary>Raises EAssertionFailed for a failed Assert, naming the source file and line.</summary>
        public static void __na9e2653a6652c9751c5e0669(string AMessage, string AFileName, int ALineNumber)
        {
            throw new Borland.Vcl.SysUtils.EAssertionFailed(string.Format("{0} ({1}, line {2})", AMessage, AFileName, ALineNumber));
        }

        /// <summary>Compares two strings by their chars (CompareStr); null is the empty string.</summary>
        public static int __n5c13c701d68c16d38d30a747(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }
        public static int CompareStrings(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }

        /// <summary>Assert: raises EAssertionFailed when the condition is false.</summary>
        public static void Assert(bool Condition) { if (!Condition) throw new Borland.Vcl.SysUtils.EAssertionFailed("Assertion failed"); }
        public static void Assert(bool Condition, string Message) { if (!Condition) throw new Borland.Vcl.SysUtils.EAssertionFailed(Message); }
        /// <summary>A failed Assert reported with its source file and line.</summary>
        public static void Assert(string Message, string FileName, int LineNumber) { __na9e2653a6652c9751c5e0669(Message, FileName, LineNumber); }

        /// <summary>Copy(S, Index, Count) with 1-based Index, clipped to the string.</summary>
        public static string __n96faef23f3f411bd0cf79c45(string S, int Index, int Count)
        {
            int len = S == null ? 0 : S.Length;
            if (Index < 1) Index = 1;
            if (Count <= 0 || Index > len) return "";
            if (Count > len - Index + 1) Count = len - Index + 1;
            return S.Substring(Index - 1, Count);
        }
        public static string Copy(string S, int Index, int Count) { return __n96faef23f3f411bd0cf79c45(S, Index, Count); }
        public static string StrCopy(string S, int Index, int Count) { return __n96faef23f3f411bd0cf79c45(S, Index, Count); }

        /// <summary>Pos: the 1-based position of Substr in S; 0 when it is not there.</summary>
        public static int Pos(string Substr, string S) { return string.IsNullOrEmpty(Substr) || S == null ? 0 : S.IndexOf(Substr, global::System.StringComparison.Ordinal) + 1; }
        public static int Pos(AnsiString Substr, AnsiString S)
        {
            byte[] sub = Substr.Data, s = S.Data;
            if (sub == null || sub.Length == 0 || s == null) return 0;
            for (int i = 0; i + sub.Length <= s.Length; i++)
            {
                int j = 0;
                while (j < sub.Length && s[i + j] == sub[j]) j++;
                if (j == sub.Length) return i + 1;
            }
            return 0;
        }

        /// <summary>Sets the char at 0-based Index of S.</summary>
        public static void __ncafe2d68e7e29d260da0ace1(ref string S, int Index, char C)
        {
            char[] a = (S ?? "").ToCharArray();
            a[Index] = C;
            S = new string(a);
        }
        public static void SetStringChar(ref string S, int Index, char C) { __ncafe2d68e7e29d260da0ace1(ref S, Index, C); }

        /// <summary>Delete(S, Index, Count) and Insert(Source, S, Index), 1-based.</summary>
        public static void Delete(ref string S, int Index, int Count)
        {
            int len = S == null ? 0 : S.Length;
            if (Index < 1 || Index > len || Count <= 0) return;
            if (Count > len - Index + 1) Count = len - Index + 1;
            S = S.Remove(Index - 1, Count);
        }
        public static void Insert(string Source, ref string S, int Index)
        {
            S = S ?? "";
            if (Index < 1) Index = 1;
            if (Index > S.Length + 1) Index = S.Length + 1;
            S = S.Insert(Index - 1, Source ?? "");
        }

        /// <summary>A string as bytes of the ANSI code page, and back.</summary>
        public static byte[] __nb13b4484d67b9c3774c37499(string S) { return AnsiEncoding.GetBytes(S ?? ""); }
        public static string __n16eb5097114ff07bbe98cdfa(byte[] B) { return B == null ? "" : AnsiEncoding.GetString(B); }
        public static byte[] ToByteArray(string S) { return __nb13b4484d67b9c3774c37499(S); }
        public static byte[] BytesOf(string S) { return __nb13b4484d67b9c3774c37499(S); }
        public static string StringOf(byte[] B) { return __n16eb5097114ff07bbe98cdfa(B); }
        public static byte[] ToAnsiString(char C) { return AnsiEncoding.GetBytes(new string(C, 1)); }
        public static string ToUnicodeString(char C) { return new string(C, 1); }
        public static byte[] AnsiCat(byte[] A, byte[] B)
        {
            byte[] r = new byte[(A == null ? 0 : A.Length) + (B == null ? 0 : B.Length)];
            if (A != null) global::System.Array.Copy(A, r, A.Length);
            if (B != null) global::System.Array.Copy(B, 0, r, r.Length - B.Length, B.Length);
            return r;
        }

        /// <summary>The metaclass of the type with that handle, and of an object's class.</summary>
        public static TClass __nd4cd7ea24a2e75b168225417(global::System.RuntimeTypeHandle AType) { return TClass.Of(global::System.Type.GetTypeFromHandle(AType)); }
        public static TClass __nef0726f7190bd53527b35cfc(object AObject) { return AObject == null ? null : TClass.Of(AObject.GetType()); }

        /// <summary>Copy of Count elements of an array from Start (a dynamic array's Copy).</summary>
        public static global::System.Array __n3a8482493ccbe8810db9bb43(global::System.Array ASource, global::System.RuntimeTypeHandle AElementType, int AStart, int ACount)
        {
            global::System.Array r = global::System.Array.CreateInstance(global::System.Type.GetTypeFromHandle(AElementType), ACount < 0 ? 0 : ACount);
            if (ASource != null && ACount > 0) global::System.Array.Copy(ASource, AStart, r, 0, ACount);
            return r;
        }

        private static readonly global::System.Collections.Generic.List<_FinalizeHandler> FFinalizers = new global::System.Collections.Generic.List<_FinalizeHandler>();
        /// <summary>Registers a unit's finalization section; the sections run in reverse order when the process ends.</summary>
        public static void __na72c6c8fc57917a5275fac75(_FinalizeHandler AHandler)
        {
            lock (FFinalizers)
            {
                if (FFinalizers.Count == 0)
                    global::System.AppDomain.CurrentDomain.ProcessExit += delegate
                    {
                        _FinalizeHandler[] all;
                        lock (FFinalizers) { all = FFinalizers.ToArray(); FFinalizers.Clear(); }
                        for (int i = all.Length - 1; i >= 0; i--) { try { all[i](); } catch { } }
                    };
                FFinalizers.Add(AHandler);
            }
        }

        // Sets as bit arrays: element e is bit (e &amp; 7) of byte (e &gt;&gt; 3); Size is the set's byte count.

        /// <summary>e in ASet.</summary>
        public static bool __n46ad78fe9814556cf167f535(byte[] ASet, int AElement, int ASize)
        {
            return ASet != null && AElement >= 0 && (AElement >> 3) < ASize && (AElement >> 3) < ASet.Length && (ASet[AElement >> 3] & (1 << (AElement & 7))) != 0;
        }
        /// <summary>The set [AElement].</summary>
        public static byte[] __n60146a5443088038c964edc9(int AElement, int ASize)
        {
            byte[] r = new byte[ASize];
            if (AElement >= 0 && (AElement >> 3) < ASize) r[AElement >> 3] = (byte)(1 << (AElement & 7));
            return r;
        }
        /// <summary>A set of one size as a set of another (elements beyond the new size dropped).</summary>
        public static byte[] __ndd0bc984e99de013e47bfd4b(byte[] ASet, int AFromSize, int AFromLow, int AToSize, int AToLow)
        {
            byte[] r = new byte[AToSize];
            if (ASet != null) global::System.Array.Copy(ASet, r, global::System.Math.Min(global::System.Math.Min(AFromSize, AToSize), ASet.Length));
            return r;
        }
        /// <summary>ADest := ASource.</summary>
        public static void __ndb8827b9a3a58a4c9f8879b9(ref byte[] ADest, byte[] ASource, int ASize)
        {
            byte[] r = new byte[ASize];
            if (ASource != null) global::System.Array.Copy(ASource, r, global::System.Math.Min(ASize, ASource.Length));
            ADest = r;
        }
        /// <summary>ADest := ADest + ASource.</summary>
        public static void __nbe32fdd6695499eda9bd64ae(ref byte[] ADest, byte[] ASource, int ASize)
        {
            byte[] r = new byte[ASize];
            if (ADest != null) global::System.Array.Copy(ADest, r, global::System.Math.Min(ASize, ADest.Length));
            if (ASource != null) for (int i = 0; i < ASize && i < ASource.Length; i++) r[i] |= ASource[i];
            ADest = r;
        }
    }
}
