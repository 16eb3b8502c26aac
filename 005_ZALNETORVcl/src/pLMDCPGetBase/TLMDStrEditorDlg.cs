/*
 * Declares the fields of a form with a memo, labels, an edit box, a bevel and three buttons. Both
 * constructors pass their arguments to TForm first and then call CreateFormControls, so the
 * controls are built only after the base form exists.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Grids;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.ComCtrls;

namespace ZALNETOR.Vcl.pLMDCPGetBase
{
	public partial class TLMDStrEditorDlg : TForm
	{
		public TLabel sh;

		public TMemo str;

		public TLabel Label2;

		public TBevel Bevel1;

		public TEdit lh;

		public TLabel lbh;

		public TButton ok;

		public TButton cancel;

		public TButton beditor;

		static TLMDStrEditorDlg()
		{
			// Forces the namespace Unit class constructor to run before this form type is first
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDCPGetBase.Unit).TypeHandle);
		}

		public TLMDStrEditorDlg(Component AOwner)
			: base(AOwner)
		{
			CreateFormControls();
		}

		public TLMDStrEditorDlg(Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d _param2)
			: base(AOwner, Dummy, _param2)
		{
			CreateFormControls();
		}
	}
}
