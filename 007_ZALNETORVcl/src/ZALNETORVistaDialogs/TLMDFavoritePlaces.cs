/*
 * Wraps a plain collection so that its items come back typed as TLMDFavoritePlace, through Add and
 * an indexer named Items. It also registers a class reference that builds the collection from an
 * item class.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
	public partial class TLMDFavoritePlaces : TCollection
	{
		internal TLMDFavoritePlace GetItem([In] int Index)
		{
			// An item of any other class comes back as null rather than raising an error.
			return base.GetItem(Index) as TLMDFavoritePlace;
		}

		internal void SetItem([In] int Index, [In] TLMDFavoritePlace Value)
		{
			base.SetItem(Index, Value);
		}

		public TLMDFavoritePlace Add()
		{
			// Returns null if the collection was built with an item class that is not a
			// TLMDFavoritePlace.
			return base.Add() as TLMDFavoritePlace;
		}

		[IndexerName("Items")]
		[Browsable(false)]
		public TLMDFavoritePlace this[int Index]
		{
			get
			{
				return GetItem(Index);
			}
			[param: In]
			set
			{
				SetItem(Index, value);
			}
		}

		static TLMDFavoritePlaces()
		{
			// Runs the static constructor of this namespace's Unit class first.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
		}

		public TLMDFavoritePlaces([TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(ItemClass)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class fe : __n9b6f30f05d18bef4c68d63d9
		{
			public fe()
			{
				FInstanceTypeHandle = typeof(TLMDFavoritePlaces).TypeHandle;
				FClassParent = __nb235c1e93c71e7796b98d39c;
			}

			/// <summary>The class reference of TLMDFavoritePlaces.</summary>
			public static fe mf;

			static fe()
			{
				mf = new fe();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDFavoritePlaces).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				return new TLMDFavoritePlaces(ItemClass);
			}
		}
	}
}
