/*
 * Declares a collection type that adds nothing to its owned-collection base except unit
 * initialization and a metaclass. The metaclass records the type and its parent, and builds new
 * instances from an owner and an item class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	/// <summary>Class definitions for TLMDCollection.</summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public partial class TLMDCollection : TOwnedCollection
	{
    /// <summary>Runs the unit initialization.</summary>
    static TLMDCollection()
    {
      // Forces the unit class's static initialization to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORClass).TypeHandle);
    }

    /// <summary>Default constructor including item class for Items.</summary>
    public TLMDCollection(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
      : base(AOwner, ItemClass)
    {
    }

    /// <summary>Metaclass of TLMDCollection.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class ZalnetorCollectionMetaclass : TOwnedCollection.OwnedCollectionMetaclass
    {
      /// <summary>Default constructor. Initializes self reference.</summary>
      public ZalnetorCollectionMetaclass()
      {
        // Records the collection type handle that this class reference stands for.
        FInstanceTypeHandle = typeof(TLMDCollection).TypeHandle;
        FClassParent = Borland.Vcl.Classes.TOwnedCollection.OwnedCollectionMetaclass.__nb235c1e93c71e7796b98d39c;
      }

      /// <summary>Class initialization.</summary>
      static ZalnetorCollectionMetaclass()
      {
        // Sets the shared Instance first, then forces the collection's static constructor to run.
        Instance = new TLMDCollection.ZalnetorCollectionMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDCollection).TypeHandle);
      }

      /// <summary>Creates a new instance.</summary>
      public virtual object CreateInstance(System.MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
      {
        // Passes the owner and item class straight to the constructor, which hands both to the
        // base.
        object result = new TLMDCollection(AOwner, ItemClass);
        return result;
      }
    }
  }
}
