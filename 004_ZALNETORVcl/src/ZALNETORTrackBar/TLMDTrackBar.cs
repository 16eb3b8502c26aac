/*
 * Exposes the inherited Position of the custom track bar as a browsable property that reads and
 * writes the base value directly.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Dlgs;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomTrackBar;







namespace ZALNETOR.Vcl.ZALNETORTrackBar {
	public partial class TLMDTrackBar : TLMDCustomTrackBar {
		[Browsable (true)]
		public int Position { get { return base.Position;} set {base.Position = value;}}
		
		/// <summary>
		/// Construction adds nothing beyond the base track bar setup.
		/// </summary>
		public TLMDTrackBar(Component AOwner) : base(AOwner) {
		}
	}
}
