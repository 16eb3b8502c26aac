/*
 * Gives TLMDActionsData a class object that builds it on request. The nested class points at the
 * TDataModule class object as its parent and keeps one shared instance made on first use. It
 * overrides both factory methods, so a caller holding only the base class object gets a
 * TLMDActionsData.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pZALNETORActionsData")]
	public partial class TLMDActionsData : TDataModule
	{
		#region "TLMDActionsData call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDActionsDataClass : TDataModule.__TDataModuleClass
		{
		public __TLMDActionsDataClass()
		{
			FInstanceTypeHandle = typeof(TLMDActionsData).TypeHandle;
			FClassParent = TDataModule.__TDataModuleClass.__ClassInstance;
		}

		static __TLMDActionsDataClass()
		{
			// The field is set before RunClassConstructor forces the outer type's static
			// initializer. That call does nothing if the initializer has already run.
			_TLMDActionsDataClass = new __TLMDActionsDataClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDActionsData).TypeHandle);
		}

		public override object Create(Component AOwner)
		{
			object result = (object)new TLMDActionsData(AOwner);
			return result;
		}

		public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(default(TDataModule.__TCreateOption))] TDataModule.__TCreateOption aOption)
		{
			object result = (object)new TLMDActionsData(AOwner, Dummy, aOption);
			return result;
		}
		}

		#endregion
	}
}
