/*
 * Colour box that, once loading finishes, sets its style to the fixed value 39, replacing whatever
 * style was loaded.
 */
using Borland.Vcl.ExtCtrls;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.pZALNETORColorBox
{
	public partial class TLMDColorBox : TColorBox
	{
		protected internal override void Loaded()
		{
			base.Loaded();
			base.SetStyle((TColorBoxStyle)39);
		}

		public TLMDColorBox(Component AOwner)
			: base(AOwner)
		{
		}

		static TLMDColorBox()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORColorBox.Unit).TypeHandle);
		}
	}
}
