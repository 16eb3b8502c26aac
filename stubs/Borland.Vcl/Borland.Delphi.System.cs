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
    public partial class EOutOfResources : global::System.Exception { public EOutOfResources() { } public EOutOfResources(string Msg) : base(Msg) { } }
    public partial class EInOutError : global::System.Exception { public EInOutError() { } public EInOutError(string Msg) : base(Msg) { } }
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
    public partial class TSetElementTypeAttribute : global::System.Attribute { public TSetElementTypeAttribute() { } public TSetElementTypeAttribute(params object[] args) { Args = args; } public object[] Args; }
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

    /// <summary>A 16-bit boolean: zero is false, any other value true.</summary>
    public partial struct WordBool
    {
        public ushort Value;
        public static implicit operator bool(WordBool b) { return b.Value != 0; }
        public static implicit operator WordBool(bool b) { WordBool r; r.Value = (ushort)(b ? 0xFFFF : 0); return r; }
    }

    /// <summary>Delphi's date and time: days since 30 Dec 1899 in the whole part, the time of day in the fraction.</summary>
    public partial struct TDateTime : global::System.IComparable
    {
        public double Value;
        public TDateTime(double v) { Value = v; }
        /// <summary>The time of day part.</summary>
        public TDateTime Time() { return new TDateTime(global::System.Math.Abs(Value - global::System.Math.Truncate(Value))); }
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
        public static implicit operator Currency(int i) { return (decimal)i; }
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
        /// <summary>True when a handler (a delegate) is held.</summary>
        public bool CanInvoke() { return Code is global::System.Delegate; }
        /// <summary>Calls the held handler with the given arguments.</summary>
        public object Invoke(params object[] Args) { return ((global::System.Delegate)Code).DynamicInvoke(Args); }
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
        public virtual object __n44d8890f883820620ec58307(global::Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass) { return CreateWith(ItemClass); }
        public virtual object __n44d8890f883820620ec58307(global::System.MarshalByRefObject AOwner, global::Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass) { return CreateWith(AOwner, ItemClass); }
        public virtual object NewInstance(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object NewInstance(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) { return CreateWith(ADesigner, APropCount); }
        public virtual object CreateInstance(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object CreateInstance([global::System.Runtime.InteropServices.DefaultParameterValue(null)] global::System.MarshalByRefObject AOwner) { return CreateWith(AOwner); }
        public virtual object Create(global::System.ComponentModel.Component AOwner) { return CreateWith(AOwner); }
        public virtual object Create(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) { return CreateWith(AComponent, ADesigner); }
        public virtual object Create(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) { return CreateWith(AOwner, Dummy); }
        public virtual object CreateNew(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) { return CreateWith(AOwner, Dummy); }
        public virtual object Create(global::System.ComponentModel.Component AOwner, int Dummy, global::Borland.Vcl.Forms.FormCreateOptions CreateOptions) { return CreateWith(AOwner, Dummy, CreateOptions); }
        public virtual object Create(global::System.ComponentModel.Component AOwner, int Dummy, global::Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d CreateOption) { return CreateWith(AOwner, Dummy, CreateOption); }
        public virtual object Create(global::System.ComponentModel.Component AOwner, int Dummy, global::Borland.Vcl.Classes.DataModuleCreateOptions CreateOptions) { return CreateWith(AOwner, Dummy, CreateOptions); }
        /// <summary>A property editor class's constructor (designer, count of edited instances).</summary>
        public virtual object Create(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) { return CreateWith(ADesigner, APropCount); }
        /// <summary>A set element editor class's constructor (the set's editor, the element, its bit).</summary>
        protected internal virtual object NewInstance(global::Borland.Vcl.Design.DesignEditors.TPropertyEditor Parent, int AElement, int ABit) { return CreateWith(Parent, AElement, ABit); }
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


    public partial class Text
    {
        /// <summary>Writes S right-aligned in Width characters (no padding when Width is 0 or less).</summary>
        public Text WriteWideString(string S, int Width)
        {
            if (Writer == null) { Unit.FIOResult = 103; return this; }
            Writer.Write(Width > 0 ? (S ?? "").PadLeft(Width) : S);
            return this;
        }
        public Text WriteLn()
        {
            if (Writer == null) { Unit.FIOResult = 103; return this; }
            Writer.WriteLine();
            return this;
        }
    }

    public static partial class Unit
    {

        /// <summary>
        /// A set value moved from one set layout to another: Value holds a set of FromSize bytes whose
        /// lowest element is FromLow; the result holds the same elements as a set of Size bytes whose
        /// lowest element is Low (elements that do not fit are dropped). Equal layouts give Value back.
        /// </summary>
        public static ulong __n6ffda8d2dab056e496fa4ef9(ulong Value, int Size, int Low, int FromSize, int FromLow)
        {
            if (FromSize < 8) Value &= (1UL << (FromSize * 8)) - 1;
            int shift = FromLow - Low;
            if (shift > 0) Value = shift >= 64 ? 0 : Value << shift; else if (shift < 0) Value = -shift >= 64 ? 0 : Value >> -shift;
            if (Size < 8) Value &= (1UL << (Size * 8)) - 1;
            return Value;
        }

        /// <summary>Compares ignoring case: 0 when equal.</summary>
        public static int AnsiCompareText(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCultureIgnoreCase); }

        /// <summary>Count bytes of A from Index as a string of 8-bit characters.</summary>
        public static string ArrayRefToStr(byte[] A, int Index, int Count)
        {
            if (A == null) return "";
            Count = global::System.Math.Max(0, global::System.Math.Min(Count, A.Length - Index));
            return AnsiEncoding.GetString(A, Index, Count);
        }
        [global::System.ThreadStatic] internal static int FIOResult;
        /// <summary>The error of the last file operation (0 when it went well), and clears it.</summary>
        public static int IOResult() { int r = FIOResult; FIOResult = 0; return r; }
        /// <summary>The I/O check after a file operation: an error left by it is raised (EInOutError).</summary>
        public static void __n59b97438b7f5db8dad1b3afd()
        {
            int r = FIOResult;
            if (r != 0) { FIOResult = 0; throw new EInOutError("I/O error " + r); }
        }
        /// <summary>AssignFile: names the file of a text file variable.</summary>
        public static void __na044272106ae1f054dd32890(ref Text F, string FileName)
        {
            if (F == null) F = new Text();
            F.Name = FileName;
        }
        private static void OpenWrite(Text F, bool Append)
        {
            try { F.Writer = new global::System.IO.StreamWriter(F.Name, Append, global::System.Text.Encoding.Default); }
            catch (global::System.IO.FileNotFoundException) { FIOResult = 2; }
            catch (global::System.IO.DirectoryNotFoundException) { FIOResult = 3; }
            catch (global::System.UnauthorizedAccessException) { FIOResult = 5; }
            catch (global::System.IO.IOException) { FIOResult = 32; }
        }
        /// <summary>Rewrite: creates (or empties) the file for writing.</summary>
        public static void __n7dd30df0ee08fa2fa5829c2f(Text F) { OpenWrite(F, false); }
        /// <summary>Append: opens the file to write at its end; a missing file is an error (2).</summary>
        public static void __ncc5d4a011bd1f27e1864c81e(Text F)
        {
            if (!global::System.IO.File.Exists(F.Name)) { FIOResult = 2; return; }
            OpenWrite(F, true);
        }
        /// <summary>CloseFile.</summary>
        public static void __nd73bff9837e11f3bfecdee3e(Text F)
        {
            if (F.Writer != null) { F.Writer.Dispose(); F.Writer = null; }
            else if (F.Reader != null) { F.Reader.Dispose(); F.Reader = null; }
            else FIOResult = 103;
        }
        /// <summary>An exit procedure: run at finalization like the units' finalization sections.</summary>
        public static void _AddExitProc(_FinalizeHandler Proc) { AddFinalization(Proc); }
        public static void AddExitProc(_FinalizeHandler Proc) { AddFinalization(Proc); }
        /// <summary>The text of an ANSI string's bytes.</summary>
        public static string __n295aa26e710f203661a48328(byte[] S) { return S == null ? "" : AnsiEncoding.GetString(S); }
        /// <summary>Two ANSI strings joined.</summary>
        public static byte[] __n041c275bdd7289061f5278dd(byte[] S1, byte[] S2)
        {
            byte[] r = new byte[(S1 == null ? 0 : S1.Length) + (S2 == null ? 0 : S2.Length)];
            if (S1 != null) global::System.Array.Copy(S1, r, S1.Length);
            if (S2 != null) global::System.Array.Copy(S2, 0, r, S1 == null ? 0 : S1.Length, S2.Length);
            return r;
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }

        // --- Strings: Delphi's 1-based routines --------------------------------------------------------------------
        /// <summary>1-based position of SubStr in S; 0 where it is not there (or either is empty).</summary>
        public static int Pos(string SubStr, string S)
        {
            if (string.IsNullOrEmpty(SubStr) || string.IsNullOrEmpty(S)) return 0;
            return S.IndexOf(SubStr, global::System.StringComparison.Ordinal) + 1;
        }
        public static int Pos(char SubStr, string S) { return string.IsNullOrEmpty(S) ? 0 : S.IndexOf(SubStr) + 1; }
        /// <summary>Count characters of S from the 1-based Index, cut to what is there.</summary>
        public static string Copy(string S, int Index, int Count)
        {
            if (S == null) return "";
            if (Index < 1) Index = 1;
            if (Index > S.Length || Count <= 0) return "";
            if (Count > S.Length - Index + 1) Count = S.Length - Index + 1;
            return S.Substring(Index - 1, Count);
        }
        public static string __n96faef23f3f411bd0cf79c45(string S, int Index, int Count) { return Copy(S, Index, Count); }
        /// <summary>Removes Count characters of S from the 1-based Index (nothing where Index is outside S).</summary>
        public static void Delete(ref string S, int Index, int Count)
        {
            if (S == null || Index < 1 || Index > S.Length || Count <= 0) return;
            if (Count > S.Length - Index + 1) Count = S.Length - Index + 1;
            S = S.Remove(Index - 1, Count);
        }
        public static void __n69a0037439630d3c9fbaef53(ref string S, int Index, int Count) { Delete(ref S, Index, Count); }
        /// <summary>Inserts Source into S before the 1-based Index (appends where Index is past the end).</summary>
        public static void Insert(string Source, ref string S, int Index)
        {
            if (string.IsNullOrEmpty(Source)) return;
            if (S == null) S = "";
            if (Index < 1) Index = 1;
            if (Index > S.Length + 1) Index = S.Length + 1;
            S = S.Insert(Index - 1, Source);
        }
        public static void __n82cadd7a30a501b551c24b94(string Source, ref string S, int Index) { Insert(Source, ref S, Index); }
        /// <summary>The one-character string of C.</summary>
        public static string chr(char C) { return C.ToString(); }
        /// <summary>The exception an except block is handling, held while its handler runs (the RTL's AcquireExceptionObject slot).</summary>
        [global::System.ThreadStatic] public static global::System.Exception oAcquireException;
        public static void __n82cadd7a30a501b551c24b94(char Source, ref string S, int Index) { Insert(Source.ToString(), ref S, Index); }
        public static int get_Length(string S) { return S == null ? 0 : S.Length; }
        public static int get_Length(global::System.Array A) { return A == null ? 0 : A.Length; }
        /// <summary>Sets the character at 0-based Index of S.</summary>
        public static void SetStringChar(ref string S, int Index, char Ch)
        {
            char[] c = (S ?? "").ToCharArray();
            c[Index] = Ch;
            S = new string(c);
        }
        public static void __ncafe2d68e7e29d260da0ace1(ref string S, int Index, char Ch) { SetStringChar(ref S, Index, Ch); }
        public static string __n52585a4b315c98648166f32b(char Ch) { return Ch.ToString(); }
        public static char UpCase(char Ch) { return Ch >= 'a' && Ch <= 'z' ? (char)(Ch - 32) : Ch; }
        public static AnsiChar UpCase(AnsiChar Ch) { return (AnsiChar)(byte)UpCase((char)(byte)Ch); }
        public static string StringOfChar(char Ch, int Count) { return Count <= 0 ? "" : new string(Ch, Count); }
        /// <summary>Ordinal comparison (nil counts as empty): negative, zero or positive.</summary>
        public static int CompareStr(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }
        public static int StrCompare(string S1, string S2) { return CompareStr(S1, S2); }
        public static int CompareStrings(string S1, string S2) { return CompareStr(S1, S2); }
        public static int __n5c13c701d68c16d38d30a747(string S1, string S2) { return CompareStr(S1, S2); }
        public static bool op_Equality(string S1, string S2) { return (S1 ?? "") == (S2 ?? ""); }
        /// <summary>Set membership (Element in Set) for a set held as its bytes, one bit per ordinal (ordinal 0 is bit 0 of byte 0).</summary>
        public static bool op_In(int Element, byte[] Set)
        {
            return Set != null && Element >= 0 && (Element >> 3) < Set.Length && (Set[Element >> 3] & (1 << (Element & 7))) != 0;
        }
        /// <summary>Copies a set or static array held as an array into Dest (a new array of the same elements).</summary>
        public static void Assign(ref byte[] Dest, byte[] Source, global::System.Type ElementType)
        {
            Dest = Source == null ? null : (byte[])Source.Clone();
        }
        public static bool op_NotEquals(string S1, string S2) { return !op_Equality(S1, S2); }

        // --- 8-bit strings ------------------------------------------------------------------------------------------
        /// <summary>The system ANSI code page.</summary>
        public static global::System.Text.Encoding AnsiEncoding { get { return global::System.Text.Encoding.Default; } }
        public static byte[] BytesOf(string S) { return AnsiEncoding.GetBytes(S ?? ""); }
        public static byte[] BytesOf(char C) { return AnsiEncoding.GetBytes(new char[] { C }); }
        public static string StringOf(byte[] Bytes) { return Bytes == null ? "" : AnsiEncoding.GetString(Bytes); }
        public static byte[] WideBytesOf(string S) { return global::System.Text.Encoding.Unicode.GetBytes(S ?? ""); }
        public static string WideStringOf(byte[] Bytes) { return Bytes == null ? "" : global::System.Text.Encoding.Unicode.GetString(Bytes); }
        public static byte[] __nb13b4484d67b9c3774c37499(string S) { return BytesOf(S); }
        public static string __n16eb5097114ff07bbe98cdfa(byte[] Bytes) { return StringOf(Bytes); }
        public static byte[] ToAnsiString(char C) { return BytesOf(C); }
        public static byte[] ToAnsiString(string S) { return BytesOf(S); }
        public static byte[] AnsiCat(byte[] S1, byte[] S2)
        {
            byte[] r = new byte[(S1 == null ? 0 : S1.Length) + (S2 == null ? 0 : S2.Length)];
            if (S1 != null) global::System.Array.Copy(S1, r, S1.Length);
            if (S2 != null) global::System.Array.Copy(S2, 0, r, S1 == null ? 0 : S1.Length, S2.Length);
            return r;
        }
        /// <summary>A short string (its bytes; a leading length byte where it has one) as a string.</summary>
        public static string ShortStringToString(byte[] S)
        {
            if (S == null || S.Length == 0) return "";
            int n = S[0];
            return n < S.Length ? AnsiEncoding.GetString(S, 1, n) : AnsiEncoding.GetString(S);
        }
        public static string ShortStringToString(string S) { return S ?? ""; }
        public static string systemS(byte[] S) { return ShortStringToString(S); }
        public static string systemS(string S) { return S ?? ""; }
        public static string __n433a4fb8f6cf7cb9320e9275(byte[] S) { return ShortStringToString(S); }
        public static string __n433a4fb8f6cf7cb9320e9275(string S) { return S ?? ""; }

        // --- Numbers -----------------------------------------------------------------------------------------------
        public static double Int(double X) { return global::System.Math.Truncate(X); }
        public static double Frac(double X) { return X - global::System.Math.Truncate(X); }
        public static long Trunc(double X) { return (long)global::System.Math.Truncate(X); }
        public static long __nc995c433d07adee8dfab3c3e(double X) { return Trunc(X); }
        /// <summary>Rounds half to even, as Delphi's Round does.</summary>
        public static long Round(double X) { return (long)global::System.Math.Round(X, global::System.MidpointRounding.ToEven); }
        public static double Sin(double X) { return global::System.Math.Sin(X); }
        public static double Cos(double X) { return global::System.Math.Cos(X); }
        public static double Sqrt(double X) { return global::System.Math.Sqrt(X); }
        public static double Pi() { return global::System.Math.PI; }

        // --- Classes ------------------------------------------------------------------------------------------------
        public static global::Borland.Delphi.System.TClass Meta(object Obj) { return Obj == null ? null : TClass.Of(Obj.GetType()); }
        public static global::Borland.Delphi.System.TClass GetMetaFromObject(object Obj) { return Meta(Obj); }
        public static global::Borland.Delphi.System.TClass __nef0726f7190bd53527b35cfc(object Obj) { return Meta(Obj); }
        public static global::Borland.Delphi.System.TClass GetClassRef(global::System.RuntimeTypeHandle Handle) { return TClass.Of(global::System.Type.GetTypeFromHandle(Handle)); }
        public static global::Borland.Delphi.System.TClass GetClassRef(global::System.Type T) { return TClass.Of(T); }

        // --- Exceptions, assertions, program ------------------------------------------------------------------------
        /// <summary>The exception being handled (set by the handlers that record it).</summary>
        public static object ExceptObject;
        public static object E;
        public static object __n27183e02080b4dd4d85181a9;
        /// <summary>A failed assertion: raises EAssertionFailed with the message, file and line.</summary>
        public static void AssertionFailed(string Message, string FileName, int LineNumber)
        {
            throw new global::Borland.Vcl.SysUtils.EAssertionFailed(string.Format("{0} ({1}, line {2})", Message, FileName, LineNumber));
        }
        public static void __na9e2653a6652c9751c5e0669(string Message, string FileName, int LineNumber) { AssertionFailed(Message, FileName, LineNumber); }
        public static void Assert(string Message, string FileName, int LineNumber) { AssertionFailed(Message, FileName, LineNumber); }
        /// <summary>Whether the code runs in a library rather than a program: where no program (an exe's entry assembly) started the process.</summary>
        public static bool IsLibrary = global::System.Reflection.Assembly.GetEntryAssembly() == null;
        public static int GetLastError() { return global::System.Runtime.InteropServices.Marshal.GetLastWin32Error(); }
        /// <summary>The program's path (0) or its Index'th command-line parameter ("" past the last).</summary>
        public static string ParamStr(int Index)
        {
            string[] a = global::System.Environment.GetCommandLineArgs();
            if (Index == 0) return global::System.Reflection.Assembly.GetEntryAssembly() != null ? global::System.Reflection.Assembly.GetEntryAssembly().Location : (a.Length > 0 ? a[0] : "");
            return Index < a.Length ? a[Index] : "";
        }
        public static int ParamCount() { return global::System.Environment.GetCommandLineArgs().Length - 1; }
        private static readonly global::System.Collections.Generic.List<_FinalizeHandler> FFinalizers = new global::System.Collections.Generic.List<_FinalizeHandler>();
        /// <summary>A unit's finalization handlers, as the units add them (+=): registered with AddFinalization.</summary>
        public static event _FinalizeHandler _finalization { add { AddFinalization(value); } remove { } }
        /// <summary>Registers a unit's finalization, run (last registered first) when the process ends.</summary>
        public static void AddFinalization(_FinalizeHandler Handler)
        {
            lock (FFinalizers)
            {
                if (FFinalizers.Count == 0) global::System.AppDomain.CurrentDomain.ProcessExit += (s, e) => RunFinalizations();
                FFinalizers.Add(Handler);
            }
        }
        public static void __na72c6c8fc57917a5275fac75(_FinalizeHandler Handler) { AddFinalization(Handler); }
        private static void RunFinalizations()
        {
            _FinalizeHandler[] a; lock (FFinalizers) { a = FFinalizers.ToArray(); FFinalizers.Clear(); }
            for (int i = a.Length - 1; i >= 0; i--) { try { a[i](); } catch (global::System.Exception) { } }
        }

        // --- Resource strings -----------------------------------------------------------------------------------------
        /// <summary>
        /// A resource string by its key "Unit:Name": the text from the resources of the assembly that declares
        /// AType where it has them; else the name part of the key.
        /// </summary>
        public static string GetResourceString(global::System.Type AType, string Key)
        {
            string r = LookupResource(AType, Key);
            if (r != null) return r;
            int p = Key == null ? -1 : Key.IndexOf(':');
            // A unit's resource strings are its string constants: "Unit:Name" answers the constant Name of AType.
            global::System.Reflection.FieldInfo f = AType == null || p < 0 ? null : AType.GetField(Key.Substring(p + 1), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            if (f != null && f.FieldType == typeof(string)) return (string)f.GetValue(null);
            return p >= 0 ? Key.Substring(p + 1) : (Key ?? "");
        }
        public static string LoadResString(global::System.Type AType, string Key) { return GetResourceString(AType, Key); }
        public static string LoadResourceString(global::System.Type AType, string Key) { return GetResourceString(AType, Key); }
        public static string Translate(global::System.Type AType, string Key) { return GetResourceString(AType, Key); }
        public static string __n1ed976cf218efd4876055e6d(global::System.Type AType, string Key) { return GetResourceString(AType, Key); }
        private static string LookupResource(global::System.Type AType, string Key)
        {
            if (AType == null || Key == null) return null;
            global::System.Reflection.Assembly asm = AType.Assembly;
            foreach (string name in asm.GetManifestResourceNames())
            {
                if (!name.EndsWith(".resources")) continue;
                try
                {
                    global::System.Resources.ResourceManager rm = new global::System.Resources.ResourceManager(name.Substring(0, name.Length - ".resources".Length), asm);
                    string s = rm.GetString(Key);
                    if (s != null) return s;
                }
                catch (global::System.Exception) { }
            }
            return null;
        }
    }

    public static partial class Unit
    {
        public static string StrCopy(string S, int Index, int Count) { return Copy(S, Index, Count); }
        public static byte[] ToByteArray(string S) { return BytesOf(S); }
        public static string ToUnicodeString(char C) { return new string(C, 1); }
        /// <summary>A string of Count characters of Buffer from Start (the wide-string pointer of an array).</summary>
        public static string StaticStrLPWSTR(char[] Buffer, int Start, int Count) { return new string(Buffer, Start, Count); }
        /// <summary>Pos over ANSI strings: the 1-based position of Substr's bytes in S's; 0 when not there.</summary>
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
        /// <summary>The metaclass of the type with that handle.</summary>
        public static TClass __nd4cd7ea24a2e75b168225417(global::System.RuntimeTypeHandle AType) { return TClass.Of(global::System.Type.GetTypeFromHandle(AType)); }
        /// <summary>Copy of Count elements of an array from Start (a dynamic array's Copy).</summary>
        public static global::System.Array __n3a8482493ccbe8810db9bb43(global::System.Array ASource, global::System.RuntimeTypeHandle AElementType, int AStart, int ACount)
        {
            global::System.Array r = global::System.Array.CreateInstance(global::System.Type.GetTypeFromHandle(AElementType), ACount < 0 ? 0 : ACount);
            if (ASource != null && ACount > 0) global::System.Array.Copy(ASource, AStart, r, 0, ACount);
            return r;
        }

        // Sets as bit arrays: element e is bit (e & 7) of byte (e >> 3); Size is the set's byte count.

        /// <summary>AElement in ASet.</summary>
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
