/*
 * Standard VCL save dialog offered as a library component. It implements ILMDComponent by
 * reporting package pi_ZALNETOR_RTLX and keeping an About string that stored_About never streams.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORBase;

namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
    public partial class TLMDSaveDialog : TSaveDialog, ILMDComponent	{
		internal string FAbout;
		public virtual TLMDPackageID getZALNETORPackage() => TLMDPackageID.pi_ZALNETOR_RTLX;
		[return: TLMDAboutVar]
        public string get_About() => FAbout;
		public void set_About([TLMDAboutVar] string Value) => FAbout = Value;
		public bool stored_About() => false;
		/// <summary>
		/// Passes the call to TSaveDialog.Execute and returns its result unchanged.
		/// </summary>
		public override bool Execute()
		{
			return base.Execute();
		}
		/// <summary>
		/// Runs the unit's class constructor before this type is first used.
		/// </summary>
		static TLMDSaveDialog() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicodeDialogs.Unit).TypeHandle);
        public TLMDSaveDialog(Component AOwner) : base(AOwner)
		{

        }
    }
}
