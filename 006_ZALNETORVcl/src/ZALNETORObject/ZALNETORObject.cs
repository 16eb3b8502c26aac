using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using TPersistent = Borland.Vcl.Classes.__n25f2fd84ce619450d147d096;
using TClassRef = Borland.Delphi.System.__na21253d601aa31a4612b438b;

namespace ZALNETOR.Vcl.ZALNETORObject
{
  /// <summary>
  /// TLMDObject class
  ///   @link(TLMDObject) class implements following key features:
  ///   
  ///   - manages particular instance, through the @Owner property.
  /// </summary>
  public partial class TLMDObject : MarshalByRefObject, TPersistent
  {
    internal TNotifyEvent FOnChange;
    internal System.MarshalByRefObject FOwner;
    /// <summary>
    /// An on/off flag, not a counter: BeginUpdate sets it to 1 and a single EndUpdate clears it,
    /// however many BeginUpdate calls came before.
    /// </summary>
    internal int FUpdate;


    /// <summary>
    /// OnChange event handler
    /// <br /><br />
    /// </summary>
    /// 
    protected internal virtual void GetChange(object Sender)
    {

      // Routes a notification from another object through Change, so it is held back during an
      // update like any other.
      Change();
    }

    /// <summary>
    /// A related item has changed
    /// </summary>
    /// 
    protected internal virtual void Change()
    {
      // Nothing is sent while an update is in progress, and changes made meanwhile are not queued.
      if ((FUpdate != 1) && (FOnChange != null))
        FOnChange(this);
    }

    /// <summary>
    /// Constructor used to create object.
    /// <br /><br />
    /// @param Owner Object's owner.
    /// </summary>
    /// 
    public TLMDObject([DefaultParameterValue(null)] System.MarshalByRefObject Owner)
    {
      // Runs the TPersistent set-up before the fields are assigned. Owner may be null.
      TPersistentHelper.Create(this);
      FUpdate = 0;
      FOwner = Owner;
    }

    /// <summary>
    /// Abstract function, returns string with setting object values. Functions enable to save object data into string
    /// <br /><br />
    /// </summary>
    /// 
    public virtual string GetSetStr()
    {
      // A base object has no settings to save, so the string is empty.
      return "";
    }

    /// <summary>
    /// BeginUpdate procedure
    /// <br /><br />
    /// </summary>
    /// 
    public void BeginUpdate()
    {

      FUpdate = 1;
    }

    /// <summary>
    /// 
    /// EndUpdate procedure sets update off. Procedure has one default parameter aValue: boolean. If aValue is true, procedure calls change by itself.
    /// 
    /// <br /><br />
    /// </summary>
    /// 
    public void EndUpdate([DefaultParameterValue(false)] bool aValue)
    {
      FUpdate = 0;
      // Pass true to announce with one Change the changes made during the update, which went
      // unreported.
      if (aValue) Change();

    }

    /// <summary>
    /// 
    /// IsUpdate function.
    /// 
    /// <br /><br />
    /// </summary>
    /// 
    public bool IsUpdating()
    {
      return (FUpdate != 0);
    }

    /// <summary>
    /// Object's owner.
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public System.MarshalByRefObject Owner {
      get{return FOwner;}
    }

    /// <summary>
    /// OnChange supports standard ZALNETOR event publishing.
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public event TNotifyEvent OnChange {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
      // Adding replaces the single stored handler rather than combining delegates.
      set_OnChange(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
      // Removal clears only the stored handler itself; any other delegate is ignored.
      if (object.Equals(get_OnChange(), value))
        set_OnChange(null);
      }
    }

    /// <summary>
    /// OnChange supports standard ZALNETOR event publishing.
    /// <br /><br />
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
      return FOnChange;
    }

    /// <summary>
    /// OnChange supports standard ZALNETOR event publishing.
    /// <br /><br />
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TNotifyEvent Value)
    {
      FOnChange = Value;
    }
    protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
    {
      TPersistentHelper.AssignTo(this, Dest);
    }

    /// <summary>
    /// Explicit interface members forward to the virtual ones, so overrides also apply when called
    /// through TPersistent.
    /// </summary>
    void TPersistent.AssignTo(MarshalByRefObject Dest)
    {
       this.AssignTo(Dest);
    }

    protected internal virtual void DefineProperties(TFiler Filer)
    {
      TPersistentHelper.DefineProperties(this, Filer);
    }

    void TPersistent.DefineProperties(TFiler Filer)
    {
       this.DefineProperties(Filer);
    }

    protected internal virtual System.MarshalByRefObject GetOwner()
    {
      return TPersistentHelper.GetOwner(this);
    }

    System.MarshalByRefObject TPersistent.GetOwner()
    {
      return this.GetOwner();
    }

    public virtual void Assign(System.MarshalByRefObject Source)
    {
      TPersistentHelper.Assign(this, Source);
    }

    public virtual string GetNamePath()
    {
      return TPersistentHelper.GetNamePath(this);
    }

    public virtual IDesignerNotify GetRootDesigner()
    {
      return TPersistentHelper.GetRootDesigner(this);
    }

    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(TClass))]
    public TClass ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    /// <summary>
    /// These static forms take a bk class object in place of an instance.
    /// </summary>
    public static string ClassName(bk Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    public static bool ClassNameIs(bk Self, string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(bk Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    public static Type ClassInfo(bk Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    public static bool InheritsFrom(bk Self, TClassRef AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    public static MemberInfo MethodAddress(bk Self, string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    public static string MethodName(bk Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress(string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    static TLMDObject()
    {
      // Runs the unit's static initialization before this class is used.
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bk : TClassRef
    {
      public static bk it;

      public bk()
      {
        FInstanceTypeHandle = typeof(TLMDObject).TypeHandle;
      }

      /// <summary>
      /// Creates a TLMDObject; derived class objects override this to build their own type, or to
      /// throw when it is abstract.
      /// </summary>
      public virtual object __n44d8890f883820620ec58307([DefaultParameterValue(null)] System.MarshalByRefObject Owner)
      {
        return new TLMDObject(Owner);
      }

    static bk()
     {
        it = new bk();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDObject).TypeHandle);
      }
    } // End of class bk

  }
} // End of TLMDObject

namespace ZALNETOR.Vcl.ZALNETORClass
{
  /// <summary>
  /// TLMDCollection
  /// </summary>
  /// 
  public partial class TLMDCollection : TOwnedCollection
  {
    static TLMDCollection()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    /// <summary>
    /// Passes the owner and item class straight to TOwnedCollection.
    /// </summary>
    public TLMDCollection(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(AOwner, ItemClass)
     {
     }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public new partial class bl : TOwnedCollection.__n8a68af197ef94bce945cea73
    {
        public static bl iu;
      public bl()
      {
        FInstanceTypeHandle = typeof(TLMDCollection).TypeHandle;
        FClassParent = TOwnedCollection.__n8a68af197ef94bce945cea73.__nb235c1e93c71e7796b98d39c;
      }

      public override object __n44d8890f883820620ec58307(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass)
      {
        return new TLMDCollection(AOwner, ItemClass);
      }

    static bl()
     {
        iu = new bl();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDCollection).TypeHandle);
      }
    } // End of class bl

  }
} // End of TLMDCollection
