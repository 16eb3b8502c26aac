/*
 * Form holding a hotkey control, a group box, a label and two buttons. Both constructors hand
 * their arguments to TForm and then call CreateFormControls to build the controls. The static
 * constructor makes sure the namespace Unit class constructor has run before the form type is
 * used.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg
{
	public partial class TLMDfrmHotkeyEditor : TForm
	{
		public TGroupBox ZALNETORGroupBox1;

		public TLabel ZALNETORSimpleLabel1;

		public TButton Button1;

		public TButton Button2;

		public THotKey edHotkey;

		static TLMDfrmHotkeyEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg.Unit).TypeHandle);
		}

		public TLMDfrmHotkeyEditor(Component AOwner)
			: base(AOwner)
		{
			CreateFormControls();
		}

		public TLMDfrmHotkeyEditor(Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d _param2)
			: base(AOwner, Dummy, _param2)
		{
			CreateFormControls();
		}
	}
}
