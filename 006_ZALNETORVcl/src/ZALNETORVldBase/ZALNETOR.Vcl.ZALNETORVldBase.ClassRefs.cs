/*
 * Descriptors for the validator and error-provider collections and their items each keep a shared
 * instance and record their type handle. Each links FClassParent to the VCL base descriptor for
 * TCollection or TCollectionItem. Item descriptors override the base factory that takes a
 * TCollection, so a call through the TCollectionItem descriptor type builds the specific item in
 * the given collection. Collection descriptors instead add a new virtual factory that takes an
 * owning component.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Delphi;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORVldBase
{
	public partial class TLMDValidatorItem : TCollectionItem
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class dq : TCollectionItem.__n60825413b35711fca7359582
		{
			public static dq kt;
			public dq()
			{
				FInstanceTypeHandle = typeof(TLMDValidatorItem).TypeHandle;
				// dq, ds and dz all link to the same TCollectionItem descriptor, so they are
				// siblings in the chain.
				FClassParent = TCollectionItem.__n60825413b35711fca7359582.__nb235c1e93c71e7796b98d39c;
			}

			static dq()
			{
				// kt is assigned before TLMDValidatorItem's static initializer is forced to run.
				kt = new dq();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDValidatorItem).TypeHandle);
			}

			/// <summary>
			/// The item is built inside the supplied collection; a call through the TCollectionItem
			/// descriptor type reaches this override.
			/// </summary>
			public override object __n44d8890f883820620ec58307(Borland.Vcl.Classes.TCollection Collection) => new TLMDValidatorItem(Collection);
		}
	}


	public partial class TLMDValidators : TCollection
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dr : TCollection.__n9b6f30f05d18bef4c68d63d9
		{
			public static dr ku;
			public dr()
			{
				FInstanceTypeHandle = typeof(TLMDValidators).TypeHandle;
				// dr and dw both link to the TCollection base descriptor.
				FClassParent = TCollection.__n9b6f30f05d18bef4c68d63d9.__nb235c1e93c71e7796b98d39c;
			}

			static dr()
			{
				ku = new dr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDValidators).TypeHandle);
			}

			/// <summary>
			/// Declared virtual rather than override, so a call made through the TCollection
			/// descriptor type does not reach this owner-taking factory.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component AComponent) => new TLMDValidators(AComponent);
		}
	}


	public partial class TLMDErrorProviderItem : TCollectionItem
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class ds : TCollectionItem.__n60825413b35711fca7359582
		{
			public static ds kv;
			public ds()
			{
				FInstanceTypeHandle = typeof(TLMDErrorProviderItem).TypeHandle;
				FClassParent = TCollectionItem.__n60825413b35711fca7359582.__nb235c1e93c71e7796b98d39c;
			}

			static ds()
			{
				kv = new ds();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDErrorProviderItem).TypeHandle);
			}

			/// <summary>
			/// Overrides the item factory, so error-provider items are created in the collection
			/// passed in.
			/// </summary>
			public override object __n44d8890f883820620ec58307(Borland.Vcl.Classes.TCollection Collection) => new TLMDErrorProviderItem(Collection);
		}
	}


	public partial class TLMDErrorProviders : TCollection
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dw : TCollection.__n9b6f30f05d18bef4c68d63d9
		{
			public static dw kx;
			public dw()
			{
				FInstanceTypeHandle = typeof(TLMDErrorProviders).TypeHandle;
				FClassParent = TCollection.__n9b6f30f05d18bef4c68d63d9.__nb235c1e93c71e7796b98d39c;
			}

			static dw()
			{
				kx = new dw();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDErrorProviders).TypeHandle);
			}

			/// <summary>
			/// Same shape as the validators factory; the owner component goes to the constructor
			/// unchanged.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component Owner) => new TLMDErrorProviders(Owner);
		}
	}


	public partial class TLMDValidatedControlItem : TCollectionItem
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dz : TCollectionItem.__n60825413b35711fca7359582
		{
			public static dz ky;
			public dz()
			{
				FInstanceTypeHandle = typeof(TLMDValidatedControlItem).TypeHandle;
				FClassParent = TCollectionItem.__n60825413b35711fca7359582.__nb235c1e93c71e7796b98d39c;
			}

			static dz()
			{
				ky = new dz();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDValidatedControlItem).TypeHandle);
			}

			/// <summary>
			/// A call through the TCollectionItem descriptor type with a collection creates a
			/// TLMDValidatedControlItem in it.
			/// </summary>
			public override object __n44d8890f883820620ec58307(Borland.Vcl.Classes.TCollection Collection) => new TLMDValidatedControlItem(Collection);
		}
	}
}
