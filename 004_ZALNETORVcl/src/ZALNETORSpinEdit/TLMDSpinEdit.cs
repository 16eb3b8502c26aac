/*
 * A concrete spin edit that adds only a re-declared Value property and passes its owner unchanged
 * to TLMDCustomSpinEdit.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Forms;

namespace ZALNETOR.Vcl.ZALNETORSpinEdit
{
	/// <summary>
	/// Standard numeric input with arrow buttons.
	/// </summary>
	public partial class TLMDSpinEdit : TLMDCustomSpinEdit
	{
		/// <summary>
		/// Forwards to TLMDCustomSpinEdit.Value, so reads still go through AsInteger.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		new public int Value 
		{
			get { return base.Value; }
			set { base.Value = value; }
		}

		public TLMDSpinEdit(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
	}

}
