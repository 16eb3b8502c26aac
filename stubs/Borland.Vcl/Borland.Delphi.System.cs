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
        private static readonly global::System.Text.Encoding FAnsi = global::System.Text.Encoding.GetEncoding(28591);
        [global::System.ThreadStatic] private static object FExceptObject;

        /// <summary>The exception being handled (Delphi's ExceptObject), set and cleared by the handlers.</summary>
        public static object ExceptObject { get { return FExceptObject; } set { FExceptObject = value; } }
        /// <summary>ExceptObject under its hidden name.</summary>
        public static object __n27183e02080b4dd4d85181a9 { get { return FExceptObject; } set { FExceptObject = value; } }

        private static readonly global::System.Collections.Generic.List<_FinalizeHandler> FFinalizers = new global::System.Collections.Generic.List<_FinalizeHandler>();
        /// <summary>Registers a unit's finalization; the handlers run in reverse order when the process ends.</summary>
        public static void __na72c6c8fc57917a5275fac75(_FinalizeHandler AHandler)
        {
            lock (FFinalizers)
            {
                if (FFinalizers.Count == 0)
                    global::System.AppDomain.CurrentDomain.ProcessExit += delegate
                    {
                        _FinalizeHandler[] all;
                        lock (FFinalizers) { all = FFinalizers.ToArray(); FFinalizers.Clear(); }
                        for (int i = all.Length - 1; i >= 0; i--) { try { all[i](); } catch (global::System.Exception) { } }
                    };
                FFinalizers.Add(AHandler);
            }
        }

        /// <summary>The metaclass of an object (TObject.ClassType).</summary>
        public static TClass __nef0726f7190bd53527b35cfc(object AObject) { return TObjectHelper.ClassType(AObject); }

        /// <summary>Compares two strings ordinally: 0 when equal, below 0 when S1 sorts first.</summary>
        public static int __n5c13c701d68c16d38d30a747(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }

        /// <summary>Copy(S, Index, Count): Count characters from the 1-based Index, clipped to the string.</summary>
        public static string __n96faef23f3f411bd0cf79c45(string S, int Index, int Count)
        {
            if (S == null) return "";
            if (Index < 1) Index = 1;
            if (Index > S.Length || Count <= 0) return "";
            return S.Substring(Index - 1, global::System.Math.Min(Count, S.Length - Index + 1));
        }

        /// <summary>A string's 8-bit characters (one byte each).</summary>
        public static byte[] __nb13b4484d67b9c3774c37499(string S) { return S == null ? new byte[0] : FAnsi.GetBytes(S); }

        /// <summary>A string of 8-bit characters, one per byte.</summary>
        public static string __n295aa26e710f203661a48328(byte[] A) { return A == null ? "" : FAnsi.GetString(A); }

        /// <summary>Position (from 1) of Substr in S, 0 when absent.</summary>
        public static int Pos(string Substr, string S)
        {
            if (string.IsNullOrEmpty(Substr) || S == null) return 0;
            return S.IndexOf(Substr, global::System.StringComparison.Ordinal) + 1;
        }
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

        /// <summary>ParamStr(0) is the program's path; ParamStr(n) its n-th argument, "" past the last.</summary>
        public static string ParamStr(int Index)
        {
            string[] args = global::System.Environment.GetCommandLineArgs();
            if (Index == 0)
            {
                global::System.Reflection.Assembly a = global::System.Reflection.Assembly.GetEntryAssembly();
                return a != null ? a.Location : (args.Length > 0 ? args[0] : "");
            }
            return Index < args.Length ? args[Index] : "";
        }

        public static int ParamCount() { return global::System.Environment.GetCommandLineArgs().Length - 1; }

        /// <summary>Compares ignoring case: 0 when equal.</summary>
        public static int AnsiCompareText(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCultureIgnoreCase); }

        /// <summary>Count bytes of A from Index as a string of 8-bit characters.</summary>
        public static string ArrayRefToStr(byte[] A, int Index, int Count)
        {
            if (A == null) return "";
            Count = global::System.Math.Max(0, global::System.Math.Min(Count, A.Length - Index));
            return FAnsi.GetString(A, Index, Count);
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
