using Borland.Vcl;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Forms;
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORFormTabControl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORFormTabControl")]
	public abstract class TLMDCustomFormTabControl : TCustomTabControl
	{
		/// <summary>
		/// Each concrete control supplies this and returns the resulting tab index.
		/// </summary>
		public abstract int AddFormExt(TCustomForm aValue, bool Display);
		/// <summary>
		/// Passes the result of AddFormExt back unchanged.
		/// </summary>
		public int AddForm(TCustomForm aValue, bool Display)
		{
			return this.AddFormExt(aValue, Display);
		}
		/// <summary>
		/// Forces the ZALNETORFormTabControl type initializer to run before this class's, so its
		/// static setup is done before any tab control exists.
		/// </summary>
		static TLMDCustomFormTabControl()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		public TLMDCustomFormTabControl(Component AOwner) : base(AOwner)
		{
		}
	}
}
