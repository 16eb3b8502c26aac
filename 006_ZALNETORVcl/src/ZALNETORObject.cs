/*
 * Base persistent object holding an owner, an on/off update flag and a single change handler.
 * Change raises OnChange only while no update is in effect, and EndUpdate can raise it on request.
 * Explicit IPersistent members route to the virtual protected methods, so subclasses override one
 * place. Persistence and class-reflection calls are forwarded to the library helper classes. Class
 * methods take a metaclass instance as Self, and the nested metaclass pairs the type handle with a
 * factory.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	/// <summary>Class definitions for TLMDObject\TLMDObjectClass.</summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORObject")]
	public partial class TLMDObject : System.MarshalByRefObject, IPersistent
	{
	  /// <summary>Notify change </summary>
    protected internal virtual void GetChange(object Sender)
    {
      // A notification from any sender becomes this object's own change event, subject to the
      // update flag.
      Change();
    }

    /// <summary>Do a change event</summary>
    protected internal virtual void Change()
    {
      // FUpdate is only set to 0 or 1 here, so while BeginUpdate is in effect no OnChange is
      // raised.
      if ((FUpdate != 1) && ((object) FOnChange != null))
        FOnChange(this);
    }

    /// <summary>Default constructor</summary>
    public TLMDObject([DefaultParameterValue(null)] MarshalByRefObject Owner)
      : base()
    {
      // The class derives from MarshalByRefObject rather than TPersistent, so persistent setup is
      // done through the helper.
      TPersistentHelper.Create(this);
      FUpdate = 0;
      FOwner = Owner;
    }

    /// <summary>Returns the set string (empty by default).</summary>
    public virtual String GetSetStr()
    {
      // Returns an empty string by default; subclasses override to supply their own text.
      String result = "";
      return result;
    }

    /// <summary>BeginUpdate</summary>
    public void BeginUpdate()
    {
      // Sets a flag rather than counting: after two BeginUpdate calls, a single EndUpdate ends
      // updating.
      FUpdate = 1;
    }

    /// <summary>EndUpdate (value specifys if do a change event)</summary>
    public void EndUpdate([DefaultParameterValue(false)] bool aValue)
    {
      // The flag is cleared before Change so the event can fire; with aValue false, changes made
      // during the update raise no event.
      FUpdate = 0;
      if (aValue)
        Change();
    }

    /// <summary>checks if is updating</summary>
    public bool IsUpdating()
    {
      // True from BeginUpdate until the next EndUpdate.
      bool result = FUpdate != 0;
      return result;
    }

    /// <summary>Owner definition</summary>
    [Browsable(false)]
    public MarshalByRefObject Owner
    {
      get
      {
        MarshalByRefObject result = FOwner;
        return result;
      }
    }

    /// <summary>Reads the OnChange handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
    {
      Borland.Vcl.Classes.TNotifyEvent result = FOnChange;
      return result;
    }

    /// <summary>Assigns the OnChange handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
    {
      FOnChange = Value;
    }

    /// <summary>OnChange Assign/Read Event</summary>
    [Browsable(false)]
    public event Borland.Vcl.Classes.TNotifyEvent OnChange
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        // Adding replaces the single stored handler instead of combining delegates.
        set_OnChange(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        // Clears the handler only when the delegate matches the current one.
        if (FOnChange == value)
          set_OnChange(null);
      }
    }

    /// <summary><note type="implement">
    /// Implementation of <see cref="TPersistent.AssignTo" />
    /// </note></summary>
    protected internal virtual void AssignTo(MarshalByRefObject Dest)
    {
      // By default this delegates to the persistence helper; subclasses override it to copy their
      // own state.
      TPersistentHelper.AssignTo(this, Dest);
    }

    /// <summary>
    /// Routes interface calls to the virtual method so overrides take effect.
    /// </summary>
    void IPersistent.AssignTo(MarshalByRefObject Dest)
    {
      this.AssignTo(Dest);
    }

    /// <summary><note type="implement">
    /// Implementation of <see cref="TPersistent.DefineProperties" />
    /// </note></summary>
    protected internal virtual void DefineProperties(TFiler Filer)
    {
      TPersistentHelper.DefineProperties(this, Filer);
    }

    /// <summary>
    /// Same routing as AssignTo, for the filer callback.
    /// </summary>
    void IPersistent.DefineProperties(TFiler Filer)
    {
      this.DefineProperties(Filer);
    }

    /// <summary><note type="implement">
    /// Implementation of <see cref="TPersistent.GetOwner" />
    /// </note></summary>
    protected internal virtual MarshalByRefObject GetOwner()
    {
      return TPersistentHelper.GetOwner(this);
    }

    /// <summary>
    /// Same routing, so an overridden GetOwner is what interface callers see.
    /// </summary>
    MarshalByRefObject IPersistent.GetOwner()
    {
      return this.GetOwner();
    }

    /// <summary>Method</summary>
    public virtual void Assign(MarshalByRefObject Source)
    {
      // Copying is left to the persistence helper, which can fall back on the source's AssignTo.
      TPersistentHelper.Assign(this, Source);
    }

    /// <summary><note type="inherit">Content inherited from
    /// <see cref="TPersistent.GetNamePath" />
    /// .&para; </note></summary>
    /// <remarks>
    /// <para>Returns the name path of the current object.</para>
    /// </remarks>
    public virtual String GetNamePath()
    {
      return TPersistentHelper.GetNamePath(this);
    }

    /// <summary><note type="implement">
    /// Implementation of <see cref="TPersistent.GetRootDesigner" />
    /// </note></summary>
    public virtual IDesignerNotify GetRootDesigner()
    {
      return TPersistentHelper.GetRootDesigner(this);
    }

    /// <summary>
    /// Frees the object through the object helper.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }

    /// <summary>Method ClassType</summary>
    [return: TAliasType(typeof(ClassReference))] public ClassReference ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    /// <summary>Class method : ClassName</summary>
    [TMethod(4u)]
    public static String ClassName(ZalnetorObjectMetaclass Self)
    {
      // Class methods receive the metaclass as Self instead of an instance, and pass it to the
      // helper.
      return TObjectHelper.ClassName(Self);
    }

    /// <summary>Class method : ClassNameIs</summary>
    [TMethod(4u)]
    public static bool ClassNameIs(ZalnetorObjectMetaclass Self, [In] String Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    /// <summary>Class method : ClassParent</summary>
    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))] public static ClassReference ClassParent(ZalnetorObjectMetaclass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    /// <summary>Class method : ClassInfo</summary>
    [TMethod(4u)]
    public static System.Type ClassInfo(ZalnetorObjectMetaclass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    /// <summary>Class method : InheritsFrom</summary>
    [TMethod(4u)]
    public static bool InheritsFrom(ZalnetorObjectMetaclass Self, ClassReference AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    /// <summary>Class method : MethodAddress</summary>
    [TMethod(4u)]
    public static System.Reflection.MemberInfo MethodAddress(ZalnetorObjectMetaclass Self, [In] String AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    /// <summary>Class method : MethodName</summary>
    [TMethod(4u)]
    public static String MethodName(ZalnetorObjectMetaclass Self, System.Reflection.MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    /// <summary>Method : FieldAddress</summary>
    public object FieldAddress([In] String AName)
    {
      // Looks up a field by name through the object helper.
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref Object Message)
    {
      // Message dispatch is handled entirely by the object helper.
      TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>Runs the unit initialization.</summary>
    static TLMDObject()
    {
      // Forces the unit class's static initialization to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
    }

    /// <summary>Metaclass of TLMDObject.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class ZalnetorObjectMetaclass : ClassReference
    {
      /// <summary>Default constructor. Initializes self reference.</summary>
      public ZalnetorObjectMetaclass()
      {
        // Root metaclass: it sets only the type handle and no class parent.
        FInstanceTypeHandle = typeof(TLMDObject).TypeHandle;
      }

      /// <summary>Class initialization.</summary>
      static ZalnetorObjectMetaclass()
      {
        // Instance is set before the object's static constructor is triggered.
        Instance = new TLMDObject.ZalnetorObjectMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDObject).TypeHandle);
      }

      /// <summary>Creates a new instance.</summary>
      public virtual object CreateInstance([DefaultParameterValue(null)] MarshalByRefObject Owner)
      {
        // Builds a plain object with the given owner, which may be null by default.
        object result = new TLMDObject(Owner);
        return result;
      }
    }
  }
}
