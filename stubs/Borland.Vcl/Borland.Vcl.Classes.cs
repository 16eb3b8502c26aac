// Stand-in for Borland's unit Borland.Vcl.Classes (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Classes
{
    public enum DataModuleCreateOptions {  }
    public partial class EInvalidOperation : global::System.Exception { public EInvalidOperation() { } public EInvalidOperation(string Msg) : base(Msg) { } }
    public partial class EComponentError : global::System.Exception { public EComponentError() { } public EComponentError(string Msg) : base(Msg) { } }
    public partial interface IDesignerNotify { }
    public partial interface IPersistent { }
    public enum TAlignment { taLeftJustify, taRightJustify, taCenter }
    public partial class TBasicAction : global::System.ComponentModel.Component { }
    public enum TBiDiMode { bdLeftToRight, bdRightToLeft, bdRightToLeftNoAlign, bdRightToLeftReadingOnly }
    public partial class TBits { }
    public partial class TCollection : TPersistent { }
    public partial class TCollectionItem : TPersistent { }
    public partial class TCollectionItemClass : global::Borland.Delphi.System.TClass { }
    public partial class TComponentEnumerator { }
    public partial class TComponentSite { }
    [global::System.Flags] public enum TComponentState { csLoading = 0x1, csReading = 0x2, csWriting = 0x4, csDestroying = 0x8, csDesigning = 0x10, csAncestor = 0x20, csUpdating = 0x40, csFixups = 0x80, csFreeNotification = 0x100, csInline = 0x200, csDesignInstance = 0x400 }
    public enum TComponentStateEnum { csDesigning, csLoading }
    [global::System.Flags] public enum TComponentStyle { csInheritable = 0x1, csCheckPropAvail = 0x2, csSubComponent = 0x4, csTransient = 0x8 }
    public partial class TDataModule : global::System.ComponentModel.Component { }
    public enum TDuplicates { dupIgnore, dupAccept, dupError }
    public partial class TFileStream : TStream { }
    public partial class TFiler { }
    public delegate void TGetChildProc(System.ComponentModel.Component Child);
    public delegate void TGetStrProc(string S);
    public partial struct THelpContext {
        public int Value;
        public static implicit operator THelpContext(int v) { THelpContext r; r.Value = (int)v; return r; }
        public static implicit operator int(THelpContext v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public delegate bool THelpEvent(ushort Command, int Data, ref bool CallHelp);
    public partial class TIntList { }
    public partial class TList { }
    public partial class TMemoryStream : TStream { }
    public delegate void TNotifyEvent(object Sender);
    public enum TOperation { opInsert, opRemove }
    public partial class TOwnedCollection : TCollection { }
    public partial class TPersistentClass : global::Borland.Delphi.System.TClass { }
    public partial class TReader : TFiler { }
    public delegate void TReaderProc(TReader Reader);
    public enum TSeekOrigin { soBeginning, soCurrent, soEnd }
    [global::System.Flags] public enum TShiftState { ssShift = 0x1, ssAlt = 0x2, ssCtrl = 0x4, ssLeft = 0x8, ssRight = 0x10, ssMiddle = 0x20, ssDouble = 0x40 }
    public partial struct TShortCut {
        public ushort Value;
        public static implicit operator TShortCut(int v) { TShortCut r; r.Value = (ushort)v; return r; }
        public static implicit operator int(TShortCut v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public partial class TStream : global::System.MarshalByRefObject { }
    public delegate void TStreamProc(TStream Stream);
    public partial struct TStringItem { }
    public partial class TStringList : TStrings { }
    public partial class TStringStream : TStream { }
    public partial class TStrings : TPersistent { }
    public partial class TThread { }
    public enum TThreadPriority { tpIdle, tpLowest, tpLower, tpNormal, tpHigher, tpHighest, tpTimeCritical }
    public enum TValueType { vaNull, vaList, vaInt8, vaInt16, vaInt32, vaExtended, vaString, vaIdent, vaFalse, vaTrue, vaBinary, vaSet, vaLString, vaNil, vaCollection, vaSingle, vaCurrency, vaDate, vaWString, vaInt64, vaUTF8String }
    public partial class TWriter : TFiler { }
    public delegate void TWriterProc(TWriter Writer);
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TComponentNameAttribute : global::System.Attribute { public TComponentNameAttribute() { } public TComponentNameAttribute(params object[] args) { } }
    // --- TPersistent / TComponent: Delphi's TComponent is System.ComponentModel.Component, its virtuals reached through an interface ---

    /// <summary>The virtuals of TPersistent, implemented by classes that are MarshalByRefObjects but not TPersistent.</summary>
    public partial interface IPersistentVirtuals
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }
    /// <summary>The same virtuals under their hidden names.</summary>
    public partial interface __n25f2fd84ce619450d147d096
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }
    public partial interface __n55dcf512b8b3d981086a5e3e
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }

    /// <summary>The virtuals of TComponent, implemented by the project's components.</summary>
    public partial interface IComponentVirtuals
    {
        global::System.ComponentModel.Component GetChildOwner();
        global::System.ComponentModel.Component GetChildParent();
        void GetChildren(TGetChildProc Proc, global::System.ComponentModel.Component Root);
        void Loaded();
        void Notification(global::System.ComponentModel.Component AComponent, TOperation Operation);
        void PaletteCreated();
        void ReadState(TReader Reader);
        void SetChildOrder(global::System.ComponentModel.Component Child, int Order);
        void SetName(string NewName);
        void Updated();
        void Updating();
        void ValidateContainer(global::System.ComponentModel.Component AComponent);
        void ValidateInsert(global::System.ComponentModel.Component AComponent);
        void ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName);
        void WriteState(TWriter Writer);
    }
    /// <summary>The same virtuals under their hidden names.</summary>
    public partial interface __nf5c2e5201f92e8f1eee2e061 : IComponentVirtuals { }
    public partial interface __n540d45434920155a96117943 : IComponentVirtuals { }

    public partial class __n081bc1d260ec6ec8fd98741a { }

    /// <summary>Delphi's TPersistent: Assign/AssignTo, DefineProperties, GetOwner, GetNamePath.</summary>
    public partial class TPersistent : global::System.MarshalByRefObject, IPersistentVirtuals
    {
        public TPersistent() { }
        public virtual void Assign(TPersistent Source) { TPersistentHelper.Assign(this, Source); }
        protected internal virtual void AssignTo(TPersistent Dest) { TPersistentHelper.AssignTo(this, Dest); }
        void IPersistentVirtuals.AssignTo(global::System.MarshalByRefObject Dest) { AssignTo(Dest as TPersistent); }
        protected internal virtual void DefineProperties(TFiler Filer) { }
        void IPersistentVirtuals.DefineProperties(TFiler Filer) { DefineProperties(Filer); }
        protected internal virtual global::System.MarshalByRefObject GetOwner() { return null; }
        global::System.MarshalByRefObject IPersistentVirtuals.GetOwner() { return GetOwner(); }
        public virtual string GetNamePath() { return TPersistentHelper.GetNamePath(this); }
        public virtual void Destroy() { }
        public void Free() { Destroy(); }
    }

    /// <summary>TPersistent's methods for any object; the virtuals are called through IPersistentVirtuals (or the hidden names).</summary>
    public static partial class TPersistentHelper
    {
        public static void Create(object Self) { }
        public static void Assign(object Self, object Source)
        {
            if (Source != null && CallAssignTo(Source, Self as global::System.MarshalByRefObject)) return;
            AssignTo(Source, Self);
        }
        /// <summary>TPersistent.AssignTo: nothing knows how to copy Self to Dest, so it is an error.</summary>
        public static void AssignTo(object Self, object Dest)
        {
            string src = Self == null ? "nil" : Self.GetType().Name;
            throw new global::Borland.Delphi.System.EConvertError(string.Format("Cannot assign a {0} to a {1}", src, Dest == null ? "nil" : Dest.GetType().Name));
        }
        static bool CallAssignTo(object Source, global::System.MarshalByRefObject Dest)
        {
            // A class that overrides AssignTo handles it; the base AssignTo (the error) is left to the caller.
            TPersistent p = Source as TPersistent;
            if (p != null) { p.AssignTo(Dest as TPersistent); return true; }
            IPersistentVirtuals a = Source as IPersistentVirtuals;
            if (a != null) { a.AssignTo(Dest); return true; }
            __n25f2fd84ce619450d147d096 b = Source as __n25f2fd84ce619450d147d096;
            if (b != null) { b.AssignTo(Dest); return true; }
            __n55dcf512b8b3d981086a5e3e c = Source as __n55dcf512b8b3d981086a5e3e;
            if (c != null) { c.AssignTo(Dest); return true; }
            return false;
        }
        public static void DefineProperties(object Self, TFiler Filer) { }
        public static global::System.MarshalByRefObject GetOwner(object Self)
        {
            global::System.ComponentModel.Component c = Self as global::System.ComponentModel.Component;
            return c != null ? TComponentHelper.get_Owner(c) : null;
        }
        public static global::System.MarshalByRefObject CallGetOwner(object Self)
        {
            TPersistent p = Self as TPersistent; if (p != null) return p.GetOwner();
            IPersistentVirtuals a = Self as IPersistentVirtuals; if (a != null) return a.GetOwner();
            __n25f2fd84ce619450d147d096 b = Self as __n25f2fd84ce619450d147d096; if (b != null) return b.GetOwner();
            __n55dcf512b8b3d981086a5e3e c = Self as __n55dcf512b8b3d981086a5e3e; if (c != null) return c.GetOwner();
            return GetOwner(Self);
        }
        public static string GetNamePath(object Self)
        {
            global::System.ComponentModel.Component c = Self as global::System.ComponentModel.Component;
            if (c != null) return TComponentHelper.get_Name(c);
            return Self == null ? "" : Self.GetType().Name;
        }
        public static IDesignerNotify GetRootDesigner(object Self)
        {
            object o = CallGetOwner(Self);
            return o == null ? null : GetRootDesigner(o);
        }
    }

    /// <summary>TComponent's state for any Component: owner, owned components, name, state flags, tag, design info and free notifications.</summary>
    public static partial class TComponentHelper
    {
        sealed class Data
        {
            public global::System.ComponentModel.Component Owner;
            public readonly global::System.Collections.Generic.List<global::System.ComponentModel.Component> Components = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            public global::System.Collections.Generic.List<global::System.ComponentModel.Component> FreeNotifies;
            public string Name = "";
            public TComponentState State;
            public TComponentStyle Style;
            public int Tag;
            public int DesignInfo;
            public object ComponentParent;
            public bool Disposed;
        }
        static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<global::System.ComponentModel.Component, Data> FData =
            new global::System.Runtime.CompilerServices.ConditionalWeakTable<global::System.ComponentModel.Component, Data>();
        static Data D(global::System.ComponentModel.Component c)
        {
            Data d = FData.GetValue(c, k => new Data());
            return d;
        }

        /// <summary>TComponent.Create: Self joins AOwner's components (AOwner may be null).</summary>
        public static void Create(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AOwner)
        {
            Data d = D(Self);
            if (!d.Disposed && d.Owner == null && AOwner != null) InsertComponent(AOwner, Self);
            Self.Disposed -= OnDisposed;
            Self.Disposed += OnDisposed;
        }
        static void OnDisposed(object sender, global::System.EventArgs e) { Destroy((global::System.ComponentModel.Component)sender); }

        /// <summary>TComponent.Destroy: free notifications go out, owned components are freed, Self leaves its owner.</summary>
        public static void Destroy(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            if (d.Disposed) return;
            d.Disposed = true;
            Destroying(Self);
            if (d.FreeNotifies != null)
            {
                global::System.ComponentModel.Component[] fn = d.FreeNotifies.ToArray();
                d.FreeNotifies = null;
                foreach (global::System.ComponentModel.Component c in fn) CallNotification(c, Self, TOperation.opRemove);
            }
            DestroyComponents(Self);
            if (d.Owner != null) RemoveComponent(d.Owner, Self);
        }

        public static global::System.ComponentModel.Component get_Owner(global::System.ComponentModel.Component Self) { return Self == null ? null : D(Self).Owner; }
        public static global::System.ComponentModel.Component GetOwner(global::System.ComponentModel.Component Self) { return get_Owner(Self); }
        public static int get_ComponentCount(global::System.ComponentModel.Component Self) { return D(Self).Components.Count; }
        public static global::System.ComponentModel.Component get_Components(global::System.ComponentModel.Component Self, int Index) { return D(Self).Components[Index]; }
        public static int get_ComponentIndex(global::System.ComponentModel.Component Self) { Data d = D(Self); return d.Owner == null ? -1 : D(d.Owner).Components.IndexOf(Self); }
        public static string get_Name(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static string GetName(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static bool stored_Name(global::System.ComponentModel.Component Self) { return true; }
        public static TComponentState get_ComponentState(global::System.ComponentModel.Component Self) { return Self == null ? 0 : D(Self).State; }
        public static TComponentStyle get_FComponentStyle(global::System.ComponentModel.Component Self) { return D(Self).Style; }
        public static void set_FComponentStyle(global::System.ComponentModel.Component Self, TComponentStyle Value) { D(Self).Style = Value; }
        public static TComponentStyle get_ComponentStyle(global::System.ComponentModel.Component Self) { return D(Self).Style; }
        public static int get_Tag(global::System.ComponentModel.Component Self) { return D(Self).Tag; }
        public static int GetTag(global::System.ComponentModel.Component Self) { return D(Self).Tag; }
        public static void SetTag(global::System.ComponentModel.Component Self, int Value) { D(Self).Tag = Value; }
        public static void set_Tag(global::System.ComponentModel.Component Self, int Value) { D(Self).Tag = Value; }
        public static int get_DesignInfo(global::System.ComponentModel.Component Self) { return D(Self).DesignInfo; }
        public static void set_DesignInfo(global::System.ComponentModel.Component Self, int Value) { D(Self).DesignInfo = Value; }
        public static bool InState(global::System.ComponentModel.Component Self, TComponentState State) { return (D(Self).State & State) != 0; }

        static void SetState(global::System.ComponentModel.Component Self, TComponentState s, bool on) { Data d = D(Self); if (on) d.State |= s; else d.State &= ~s; }
        public static void SetDesigning(global::System.ComponentModel.Component Self, bool Value) { SetDesigning(Self, Value, true); }
        public static void SetDesigning(global::System.ComponentModel.Component Self, bool Value, bool SetChildren)
        {
            SetState(Self, TComponentState.csDesigning, Value);
            if (SetChildren) foreach (global::System.ComponentModel.Component c in D(Self).Components.ToArray()) SetDesigning(c, Value, true);
        }
        public static void SetInline(global::System.ComponentModel.Component Self, bool Value) { SetState(Self, TComponentState.csInline, Value); }
        public static void SetDesignInstance(global::System.ComponentModel.Component Self, bool Value) { SetState(Self, TComponentState.csDesignInstance, Value); }
        public static void SetAncestor(global::System.ComponentModel.Component Self, bool Value)
        {
            SetState(Self, TComponentState.csAncestor, Value);
            foreach (global::System.ComponentModel.Component c in D(Self).Components.ToArray()) SetAncestor(c, Value);
        }
        public static void SetSubComponent(global::System.ComponentModel.Component Self, bool IsSubComponent)
        {
            Data d = D(Self);
            if (IsSubComponent) d.Style |= TComponentStyle.csSubComponent; else d.Style &= ~TComponentStyle.csSubComponent;
        }
        public static void Loading(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csLoading, true); }
        public static void Updating(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csUpdating, true); }
        public static void Updated(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csUpdating, false); }
        public static void Destroying(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            if ((d.State & TComponentState.csDestroying) != 0) return;
            d.State |= TComponentState.csDestroying;
            foreach (global::System.ComponentModel.Component c in d.Components.ToArray()) Destroying(c);
        }
        /// <summary>TComponent.Loaded: the loading flag is cleared.</summary>
        public static void Loaded(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csLoading, false); }
        public static void PaletteCreated(global::System.ComponentModel.Component Self) { }
        public static void ReadState(global::System.ComponentModel.Component Self, TReader Reader) { }
        public static void WriteState(global::System.ComponentModel.Component Self, TWriter Writer) { }
        public static void DefineProperties(global::System.ComponentModel.Component Self, TFiler Filer) { }
        public static void GetChildren(global::System.ComponentModel.Component Self, TGetChildProc Proc, global::System.ComponentModel.Component Root) { }
        public static global::System.ComponentModel.Component GetChildOwner(global::System.ComponentModel.Component Self) { return null; }
        public static global::System.ComponentModel.Component GetChildParent(global::System.ComponentModel.Component Self) { return Self; }
        public static void SetChildOrder(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component Child, int Order) { }
        public static bool HasParent(global::System.ComponentModel.Component Self) { return false; }
        public static global::System.ComponentModel.Component GetParentComponent(global::System.ComponentModel.Component Self) { return null; }
        public static void SetParentComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component Value) { }
        public static void SetComponentParent(global::System.ComponentModel.Component Self, object Value) { D(Self).ComponentParent = Value; }
        public static object GetSiteObject(global::System.ComponentModel.Component Self) { return Self.Site; }
        public static void HandleDisposed(global::System.ComponentModel.Component Self, object Sender, global::System.EventArgs E) { Destroy(Self); }
        public static bool IsImplementorOf(global::System.ComponentModel.Component Self, object I) { return I != null && ReferenceEquals(I, Self); }
        public static void ReferenceInterface(global::System.ComponentModel.Component Self, object I, TOperation Operation)
        {
            global::System.ComponentModel.Component c = I as global::System.ComponentModel.Component;
            if (c != null && Operation == TOperation.opInsert) FreeNotification(c, Self);
        }
        public static void UpdateRegistry(object Self, bool Register, string ClassID, string ProgID) { }
        public static bool UpdateAction(global::System.ComponentModel.Component Self, TBasicAction Action) { return false; }
        public static bool ExecuteAction(global::System.ComponentModel.Component Self, TBasicAction Action) { return false; }
        public static string GetNamePath(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static void ValidateContainer(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent) { }
        public static void ValidateInsert(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent) { }

        /// <summary>TComponent.Notification: passes the news on to the owned components (and forgets a removed free-notifier).</summary>
        public static void Notification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, TOperation Operation)
        {
            Data d = D(Self);
            if (Operation == TOperation.opRemove && AComponent != null && d.FreeNotifies != null) d.FreeNotifies.Remove(AComponent);
            if (Operation == TOperation.opRemove && AComponent != null && d.Owner == null) { }
            foreach (global::System.ComponentModel.Component c in d.Components.ToArray()) CallNotification(c, AComponent, Operation);
        }

        public static void InsertComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            CallValidateContainer(AComponent, Self);
            Data a = D(AComponent);
            if (a.Owner != null) RemoveComponent(a.Owner, AComponent);
            D(Self).Components.Add(AComponent);
            a.Owner = Self;
            if ((D(Self).State & TComponentState.csDesigning) != 0) SetDesigning(AComponent, true);
            CallNotification(Self, AComponent, TOperation.opInsert);
        }
        public static void RemoveComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            CallNotification(Self, AComponent, TOperation.opRemove);
            D(Self).Components.Remove(AComponent);
            D(AComponent).Owner = null;
        }
        /// <summary>TComponent.DestroyComponents: frees the owned components, last first.</summary>
        public static void DestroyComponents(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            while (d.Components.Count > 0)
            {
                global::System.ComponentModel.Component c = d.Components[d.Components.Count - 1];
                RemoveComponent(Self, c);
                c.Dispose();
            }
        }
        public static global::System.ComponentModel.Component FindComponent(global::System.ComponentModel.Component Self, string AName)
        {
            if (string.IsNullOrEmpty(AName)) return null;
            foreach (global::System.ComponentModel.Component c in D(Self).Components)
                if (string.Equals(D(c).Name, AName, global::System.StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        /// <summary>TComponent.FreeNotification: AComponent is told (opRemove) when Self goes, and Self when AComponent goes.</summary>
        public static void FreeNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            if (AComponent == null || AComponent == Self) return;
            Data d = D(Self), a = D(AComponent);
            if (d.FreeNotifies == null) d.FreeNotifies = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            if (!d.FreeNotifies.Contains(AComponent)) d.FreeNotifies.Add(AComponent);
            if (a.FreeNotifies == null) a.FreeNotifies = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            if (!a.FreeNotifies.Contains(Self)) a.FreeNotifies.Add(Self);
            d.State |= TComponentState.csFreeNotification;
        }
        public static void RemoveFreeNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            Data d = D(Self), a = D(AComponent);
            if (d.FreeNotifies != null) d.FreeNotifies.Remove(AComponent);
            if (a.FreeNotifies != null) a.FreeNotifies.Remove(Self);
        }
        /// <summary>TComponent.SetName: checks the name is an identifier and unique in the owner, then changes it.</summary>
        public static void SetName(global::System.ComponentModel.Component Self, string NewName)
        {
            Data d = D(Self);
            if (d.Name == NewName) return;
            if (!string.IsNullOrEmpty(NewName) && !IsValidIdent(NewName))
                throw new EComponentError(string.Format("''{0}'' is not a valid component name", NewName));
            if (d.Owner != null) CallValidateRename(d.Owner, Self, d.Name, NewName);
            else ValidateRename(Self, null, d.Name, NewName);
            ChangeName(Self, NewName);
        }
        public static void ChangeName(global::System.ComponentModel.Component Self, string NewName) { D(Self).Name = NewName ?? ""; }
        public static void ChangeComponentName(global::System.ComponentModel.Component Self, string NewName) { ChangeName(Self, NewName); }
        public static void ValidateRename(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            if (AComponent != null && !string.IsNullOrEmpty(NewName) && !string.Equals(CurName, NewName, global::System.StringComparison.OrdinalIgnoreCase))
            {
                global::System.ComponentModel.Component f = FindComponent(Self, NewName);
                if (f != null && f != AComponent)
                    throw new EComponentError(string.Format("A component named {0} already exists", NewName));
            }
        }
        static bool IsValidIdent(string s)
        {
            if (!(char.IsLetter(s[0]) || s[0] == '_')) return false;
            for (int i = 1; i < s.Length; i++) if (!(char.IsLetterOrDigit(s[i]) || s[i] == '_')) return false;
            return true;
        }
        public static global::System.Collections.IEnumerator GetEnumerator(global::System.ComponentModel.Component Self) { return D(Self).Components.ToArray().GetEnumerator(); }

        // The virtual calls: through the component's IComponentVirtuals where it has one, else the base behaviour.
        public static void CallNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, TOperation Operation)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.Notification(AComponent, Operation); else Notification(Self, AComponent, Operation);
        }
        public static void CallLoaded(global::System.ComponentModel.Component Self)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.Loaded(); else Loaded(Self);
        }
        public static void CallSetName(global::System.ComponentModel.Component Self, string NewName)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.SetName(NewName); else SetName(Self, NewName);
        }
        static void CallValidateRename(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.ValidateRename(AComponent, CurName, NewName); else ValidateRename(Self, AComponent, CurName, NewName);
        }
        static void CallValidateContainer(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.ValidateContainer(AComponent); else ValidateContainer(Self, AComponent);
        }
    }


    /// <summary>
    /// Delphi's TThread over a .NET thread (real). Execute runs on its own thread; an exception it raises ends the
    /// thread and is kept in FatalException. Delphi starts the thread once the whole constructor chain has run; a
    /// derived constructor's body runs after this base one, so the new thread gives it a moment before Execute.
    /// </summary>
    public partial class TThread : global::System.IDisposable
    {
        private readonly global::System.Threading.Thread FThread;
        private readonly global::System.Threading.ManualResetEvent FResumed = new global::System.Threading.ManualResetEvent(false);
        private volatile bool FTerminated;
        private volatile bool FFinished;
        private volatile bool FSuspended;
        private bool FDisposed;
        public bool FreeOnTerminate;
        public int ReturnValue;
        public global::System.Exception FatalException;

        public TThread(bool CreateSuspended)
        {
            FSuspended = CreateSuspended;
            FThread = new global::System.Threading.Thread(ThreadProc);
            FThread.IsBackground = true;
            if (!CreateSuspended) FResumed.Set();
            FThread.Start();
        }

        private void ThreadProc()
        {
            FResumed.WaitOne();
            global::System.Threading.Thread.Sleep(20);
            try
            {
                if (!FTerminated) Execute();
            }
            catch (global::System.Exception e)
            {
                FatalException = e;
            }
            FFinished = true;
            if (FreeOnTerminate) Free();
        }

        protected internal virtual void Execute() { }

        public bool Terminated { get { return FTerminated; } }
        public bool Suspended { get { return FSuspended; } set { if (value) FSuspended = true; else Resume(); } }
        public bool Finished { get { return FFinished; } }
        public TThreadPriority Priority { get; set; } = TThreadPriority.tpNormal;
        public int ThreadID { get { return FThread.ManagedThreadId; } }

        public void Terminate() { FTerminated = true; }

        public void Resume()
        {
            FSuspended = false;
            FResumed.Set();
        }

        /// <summary>Waits for Execute to end and returns ReturnValue.</summary>
        public int WaitFor()
        {
            if (global::System.Threading.Thread.CurrentThread != FThread) FThread.Join();
            return ReturnValue;
        }

        public virtual void Dispose()
        {
            if (FDisposed) return;
            FDisposed = true;
            if (!FFinished && global::System.Threading.Thread.CurrentThread != FThread)
            {
                Terminate();
                Resume();
                WaitFor();
            }
        }

        public void Free() { Dispose(); }
    }

    /// <summary>
    /// Delphi's TStrings (real): a list of strings with an object each, names and values ("name=value" lines),
    /// Text (lines joined by CRLF) and CommaText. A descendant supplies the storage through Get/Put/GetCount/...
    /// </summary>
    public partial class TStrings
    {
        private int FUpdateCount;
        public char NameValueSeparator = '=';

        protected internal virtual string Get(int Index) { throw new EStringListError("Abstract method called"); }
        protected internal virtual void Put(int Index, string S) { object o = GetObject(Index); Delete(Index); InsertObject(Index, S, o); }
        protected internal virtual int GetCount() { return 0; }
        protected internal virtual object GetObject(int Index) { return null; }
        protected internal virtual void PutObject(int Index, object AObject) { }
        protected internal virtual void SetUpdateState(bool Updating) { }
        public virtual void Clear() { throw new EStringListError("Abstract method called"); }
        public virtual void Delete(int Index) { throw new EStringListError("Abstract method called"); }
        public virtual void Insert(int Index, string S) { throw new EStringListError("Abstract method called"); }

        public int Count { get { return GetCount(); } }
        public string get_Strings(int Index) { return Get(Index); }
        public void set_Strings(int Index, string Value) { Put(Index, Value); }
        public string this[int Index] { get { return Get(Index); } set { Put(Index, value); } }
        public object get_Objects(int Index) { return GetObject(Index); }
        public void set_Objects(int Index, object Value) { PutObject(Index, Value); }

        public virtual int Add(string S) { int i = GetCount(); Insert(i, S); return i; }
        public virtual int AddObject(string S, object AObject) { int i = Add(S); PutObject(i, AObject); return i; }
        public virtual void InsertObject(int Index, string S, object AObject) { Insert(Index, S); PutObject(Index, AObject); }
        public virtual void AddStrings(TStrings Strings)
        {
            BeginUpdate();
            try { for (int i = 0; i < Strings.Count; i++) AddObject(Strings.Get(i), Strings.GetObject(i)); }
            finally { EndUpdate(); }
        }
        public virtual int IndexOf(string S)
        {
            for (int i = 0; i < GetCount(); i++) if (CompareStrings(Get(i), S) == 0) return i;
            return -1;
        }
        public int IndexOfObject(object AObject)
        {
            for (int i = 0; i < GetCount(); i++) if (GetObject(i) == AObject) return i;
            return -1;
        }
        public virtual void Exchange(int Index1, int Index2)
        {
            string s = Get(Index1); object o = GetObject(Index1);
            Put(Index1, Get(Index2)); PutObject(Index1, GetObject(Index2));
            Put(Index2, s); PutObject(Index2, o);
        }
        public virtual void Move(int CurIndex, int NewIndex)
        {
            if (CurIndex == NewIndex) return;
            string s = Get(CurIndex); object o = GetObject(CurIndex);
            Delete(CurIndex);
            InsertObject(NewIndex, s, o);
        }
        protected internal virtual int CompareStrings(string S1, string S2) { return string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase); }

        public void BeginUpdate() { if (FUpdateCount++ == 0) SetUpdateState(true); }
        public void EndUpdate() { if (--FUpdateCount == 0) SetUpdateState(false); }

        /// <summary>The name part of line Index ("" when it has no separator).</summary>
        public string get_Names(int Index)
        {
            string s = Get(Index);
            int p = s.IndexOf(NameValueSeparator);
            return p > 0 ? s.Substring(0, p) : "";
        }
        public int IndexOfName(string Name)
        {
            for (int i = 0; i < GetCount(); i++)
            {
                string s = Get(i);
                int p = s.IndexOf(NameValueSeparator);
                if (p > 0 && CompareStrings(s.Substring(0, p), Name) == 0) return i;
            }
            return -1;
        }
        /// <summary>The value of the first line named Name, "" when there is none.</summary>
        public string get_Values(string Name)
        {
            int i = IndexOfName(Name);
            if (i < 0) return "";
            string s = Get(i);
            return s.Substring(s.IndexOf(NameValueSeparator) + 1);
        }
        /// <summary>Sets the value of the line named Name, adding it when missing; an empty value deletes the line.</summary>
        public void set_Values(string Name, string Value)
        {
            int i = IndexOfName(Name);
            if (string.IsNullOrEmpty(Value)) { if (i >= 0) Delete(i); return; }
            if (i < 0) Add(Name + NameValueSeparator + Value); else Put(i, Name + NameValueSeparator + Value);
        }
        public string get_ValueFromIndex(int Index)
        {
            string s = Get(Index);
            int p = s.IndexOf(NameValueSeparator);
            return p >= 0 ? s.Substring(p + 1) : "";
        }

        /// <summary>The lines, each ended by CRLF; setting it splits at CRLF, LF or CR.</summary>
        public virtual string Text
        {
            get
            {
                global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
                for (int i = 0; i < GetCount(); i++) sb.Append(Get(i)).Append("\r\n");
                return sb.ToString();
            }
            set
            {
                BeginUpdate();
                try
                {
                    Clear();
                    if (string.IsNullOrEmpty(value)) return;
                    int start = 0, i = 0;
                    while (i < value.Length)
                    {
                        char c = value[i];
                        if (c == '\r' || c == '\n')
                        {
                            Add(value.Substring(start, i - start));
                            if (c == '\r' && i + 1 < value.Length && value[i + 1] == '\n') i++;
                            start = i + 1;
                        }
                        i++;
                    }
                    if (start < value.Length) Add(value.Substring(start));
                }
                finally { EndUpdate(); }
            }
        }

        /// <summary>The lines separated by commas, quoted with '"' where they hold spaces, commas or quotes.</summary>
        public string CommaText
        {
            get
            {
                global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
                for (int i = 0; i < GetCount(); i++)
                {
                    if (i > 0) sb.Append(',');
                    string s = Get(i);
                    bool quote = s.Length == 0 ? GetCount() > 1 : s.IndexOfAny(new[] { ' ', ',', '"', '\t', '\r', '\n' }) >= 0;
                    sb.Append(quote ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
                }
                return sb.ToString();
            }
            set
            {
                BeginUpdate();
                try
                {
                    Clear();
                    if (value == null) return;
                    int i = 0;
                    while (i < value.Length)
                    {
                        while (i < value.Length && value[i] <= ' ') i++;
                        if (i >= value.Length) break;
                        global::System.Text.StringBuilder item = new global::System.Text.StringBuilder();
                        if (value[i] == '"')
                        {
                            i++;
                            while (i < value.Length)
                            {
                                if (value[i] == '"') { if (i + 1 < value.Length && value[i + 1] == '"') { item.Append('"'); i += 2; continue; } i++; break; }
                                item.Append(value[i++]);
                            }
                        }
                        else
                            while (i < value.Length && value[i] > ' ' && value[i] != ',') item.Append(value[i++]);
                        Add(item.ToString());
                        while (i < value.Length && value[i] <= ' ') i++;
                        if (i < value.Length && value[i] == ',') i++;
                    }
                }
                finally { EndUpdate(); }
            }
        }

        public virtual void Assign(TStrings Source)
        {
            BeginUpdate();
            try { Clear(); if (Source != null) AddStrings(Source); }
            finally { EndUpdate(); }
        }
        public override void Assign(TPersistent Source)
        {
            TStrings s = Source as TStrings;
            if (s != null || Source == null) Assign(s); else base.Assign(Source);
        }
    }

    public partial class EStringListError : global::System.Exception
    {
        public EStringListError() { }
        public EStringListError(string Msg) : base(Msg) { }
    }

    /// <summary>Delphi's TStringList (real): the strings and objects in a list; Sorted keeps them in order, Duplicates rules a sorted list's repeats.</summary>
    public partial class TStringList
    {
        private readonly global::System.Collections.Generic.List<string> FStrings = new global::System.Collections.Generic.List<string>();
        private readonly global::System.Collections.Generic.List<object> FObjects = new global::System.Collections.Generic.List<object>();
        private bool FSorted;
        public TDuplicates Duplicates = TDuplicates.dupIgnore;
        public bool CaseSensitive;
        public TNotifyEvent OnChange;

        public TStringList() { }

        private void CheckIndex(int Index, int Max)
        {
            if (Index < 0 || Index > Max) throw new EStringListError(string.Format("List index out of bounds ({0})", Index));
        }
        protected internal override string Get(int Index) { CheckIndex(Index, FStrings.Count - 1); return FStrings[Index]; }
        protected internal override void Put(int Index, string S)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            CheckIndex(Index, FStrings.Count - 1); FStrings[Index] = S; Changed();
        }
        protected internal override int GetCount() { return FStrings.Count; }
        protected internal override object GetObject(int Index) { CheckIndex(Index, FObjects.Count - 1); return FObjects[Index]; }
        protected internal override void PutObject(int Index, object AObject) { CheckIndex(Index, FObjects.Count - 1); FObjects[Index] = AObject; Changed(); }
        protected internal override int CompareStrings(string S1, string S2)
        {
            return CaseSensitive ? string.Compare(S1, S2, global::System.StringComparison.CurrentCulture) : string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase);
        }
        private void Changed() { TNotifyEvent e = OnChange; if (e != null) e(this); }

        public override void Clear() { if (FStrings.Count == 0) return; FStrings.Clear(); FObjects.Clear(); Changed(); }
        public override void Delete(int Index) { CheckIndex(Index, FStrings.Count - 1); FStrings.RemoveAt(Index); FObjects.RemoveAt(Index); Changed(); }
        public override void Insert(int Index, string S)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            InsertItem(Index, S, null);
        }
        private void InsertItem(int Index, string S, object AObject)
        {
            CheckIndex(Index, FStrings.Count);
            FStrings.Insert(Index, S); FObjects.Insert(Index, AObject); Changed();
        }
        public override int Add(string S) { return AddObject(S, null); }
        public override int AddObject(string S, object AObject)
        {
            int i;
            if (!FSorted) i = FStrings.Count;
            else if (Find(S, out i))
            {
                if (Duplicates == TDuplicates.dupIgnore) return i;
                if (Duplicates == TDuplicates.dupError) throw new EStringListError("String list does not allow duplicates");
            }
            InsertItem(i, S, AObject);
            return i;
        }
        public override int IndexOf(string S)
        {
            if (!FSorted) return base.IndexOf(S);
            int i;
            return Find(S, out i) ? i : -1;
        }
        /// <summary>Binary search of a sorted list: true when S is there; Index is where it is or would go.</summary>
        public virtual bool Find(string S, out int Index)
        {
            int lo = 0, hi = FStrings.Count - 1;
            bool found = false;
            while (lo <= hi)
            {
                int mid = (lo + hi) >> 1;
                int c = CompareStrings(FStrings[mid], S);
                if (c < 0) lo = mid + 1;
                else { hi = mid - 1; if (c == 0) { found = true; if (Duplicates != TDuplicates.dupAccept) lo = mid; } }
            }
            Index = lo;
            return found;
        }
        public virtual void Sort()
        {
            if (FStrings.Count < 2) return;
            int[] order = new int[FStrings.Count];
            for (int i = 0; i < order.Length; i++) order[i] = i;
            string[] keys = FStrings.ToArray();
            global::System.Array.Sort(order, (a, b) => { int c = CompareStrings(keys[a], keys[b]); return c != 0 ? c : a.CompareTo(b); });
            object[] objs = FObjects.ToArray();
            FStrings.Clear(); FObjects.Clear();
            foreach (int i in order) { FStrings.Add(keys[i]); FObjects.Add(objs[i]); }
            Changed();
        }
        public bool Sorted
        {
            get { return FSorted; }
            set { if (value != FSorted) { if (value) Sort(); FSorted = value; } }
        }
        public override void Exchange(int Index1, int Index2)
        {
            CheckIndex(Index1, FStrings.Count - 1); CheckIndex(Index2, FStrings.Count - 1);
            string s = FStrings[Index1]; FStrings[Index1] = FStrings[Index2]; FStrings[Index2] = s;
            object o = FObjects[Index1]; FObjects[Index1] = FObjects[Index2]; FObjects[Index2] = o;
            Changed();
        }
    }

    public static partial class Unit
    {
        /// <summary>The application's handler of an exception a window procedure raised (set by the application).</summary>
        public static TNotifyEvent ApplicationHandleException;

    }
}
