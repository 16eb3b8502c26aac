/*
 * Publishes a check box that takes all of its behavior from TLMDCustomCheckBox. It only
 * re-declares BackFX, Checked and State with Browsable attributes, and each of those properties
 * passes straight through to the base member.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Microsoft.Win32;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Buttons;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORCustomCheckBox;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
namespace ZALNETOR.Vcl.ZALNETORCheckBox
{
	public partial class TLMDCheckBox : TLMDCustomCheckBox
	{
		[
		Browsable(true), 
		]
		public new TLMDBitmapEffectObject BackFX
		{
			get { return base.BackFX; }
			set { base.BackFX = value; }
		}

		[
		Browsable(true), 
		DefaultValue((short)0), 
		]
		public new bool Checked
		{
			get { return base.Checked; }
			set { base.Checked = value; }
		}

		[
		Browsable(true), 
		DefaultValue((short)0), 
		]
		public new TCheckBoxState State
		{
			get { return base.State; }
			set { base.State = value; }
		}

		public TLMDCheckBox(Component aOwner) : base(aOwner)
		{
		}

		/// <summary>
		/// Forces the class constructor of this namespace's Unit type to run before this check box
		/// type is first used.
		/// </summary>
		static TLMDCheckBox()
		{
			{ RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCheckBox.Unit).TypeHandle); }
		}

	}
}
