/*
 * Form exposing its controls as public fields, with a key-press handler that rejects any character
 * outside '0' to '9'.
 */
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn
{
	public partial class TfrmButtonDesigner : TForm
	{

		public TGroupBox GroupBox1;
		public TButton Button1;
		public TButton Button2;
		public TLabel Label1;
		public TLabel Label2;
		public TUpDown updId;
		public TEdit edtButtonID;
		public TMemo edtNote;
		public TEdit edtButtonCaption;
		public TLabel lblNote;
		public void edtButtonIDKeyPress(object Sender, ref char Key)
		{
			// The byte cast keeps only the character's low eight bits.
			AnsiChar a = (AnsiChar)(byte)Key;
			if (!((int)a >= '0' && (int)a <= '9'))
			{
				// Setting Key to the null character discards the keystroke.
				Key = '\0';
			}
		}
		public TfrmButtonDesigner(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			CreateFormControls();
		}
		/// <summary>
		/// Forwards Dummy and b to the base, without the CreateFormControls call the other
		/// constructor makes.
		/// </summary>
		public TfrmButtonDesigner(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue((Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)0)] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d b) : base(AOwner, Dummy, b)
		{
		}
	}
}
