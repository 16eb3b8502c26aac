/*
 * Public properties of the tab control: the tab list, DisplayRect hidden from the designer, and
 * TabIndex with a default of -1, the constructor's initial value.
 */
using Borland.Delphi;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORPageControl
{
	public partial class TLMDTabControl
	{
		#region Public properties

	  [Browsable(false)]
		public new TRect DisplayRect
		{
			get => base.DisplayRect;
	      }

	  [Browsable(true)]
		public Borland.Vcl.Classes.TStrings Tabs
		{
			get => this.FTabs;
	      
	      // SetTabs copies the value into the existing list with Assign, so FTabs keeps its own
	      // list object.
	      [param: System.Runtime.InteropServices.In]
	      set => SetTabs(value);
	    }

	  [DefaultValue(-1), Browsable(true)]
		public new int TabIndex
		{
			get => base.TabIndex;
	      
	      [param: System.Runtime.InteropServices.In]
	      set => base.TabIndex = value;
	    }

		#endregion
	}
}
