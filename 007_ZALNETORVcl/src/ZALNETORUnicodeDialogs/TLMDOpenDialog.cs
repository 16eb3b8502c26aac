/*
 * Standard VCL open dialog offered as a library component. It adds the ILMDComponent members: it
 * reports package pi_ZALNETOR_RTLX and keeps an About string that is never streamed, because
 * stored_About returns false.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORBase;

namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
	// TLMDOpenDialog
	public partial class TLMDOpenDialog : TOpenDialog, ILMDComponent	{
		internal string FAbout;
		public virtual TLMDPackageID getZALNETORPackage() => TLMDPackageID.pi_ZALNETOR_RTLX;
		[return: TLMDAboutVar]
		public string get_About() => FAbout;
		public void set_About([TLMDAboutVar] string Value) => FAbout = Value;
		public bool stored_About() => false;
		/// <summary>
		/// Runs the unit's class constructor before this type is first used.
		/// </summary>
		static TLMDOpenDialog() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicodeDialogs.Unit).TypeHandle);
		public TLMDOpenDialog(Component AOwner) : base(AOwner)	{
        }
	}
}
