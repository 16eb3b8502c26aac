/*
 * Brings up, in order, the units behind the property editors that its private UnitTypes names:
 * TLMDHelpFileNameProperty, TLMDCustomImageListProperty, TLMDImageListProperty and
 * TLMDWaveProperty. The static constructor runs the design-time, VCL and library unit
 * initializers, then the empty Initialize. The registration unit initializes this class before its
 * Register binds TLMDHelpFileNameProperty to HelpFile and TLMDWaveProperty to TLMDWave.
 */
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Consts;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Forms;
using Borland.Vcl.Variants;
using Borland.Vcl.Design.DesignConst;
using __DLStub;


namespace ZALNETOR.Vcl.Units
{
	public sealed class pZALNETORPeX
	{
		/// <summary>
		/// The design-time units DesignIntf, DesignEditors and VCLEditors come first, then Windows,
		/// the VCL core, the design constants, Types, Consts and the standard and extended
		/// controls.
		/// </summary>
		static pZALNETORPeX()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeX).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignConst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			// Library units follow: the container, custom image list, wave and object units, plus
			// pZALNETORPeCst and pZALNETORDsgnCPGetX, the unit name that TLMDPathItemType is
			// tagged with.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORDsgnCPGetX).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// The body is empty, so calling it from outside only forces this type's static constructor
		/// to run.
		/// </summary>
		public static void Initialize() {}
		private class UnitTypes
		{
			private ZALNETOR.Vcl.TLMDHelpFileNameProperty TLMDHelpFileNameProperty;
			private ZALNETOR.Vcl.TLMDCustomImageListProperty TLMDCustomImageListProperty;
			private ZALNETOR.Vcl.TLMDImageListProperty TLMDImageListProperty;
			private ZALNETOR.Vcl.TLMDWaveProperty TLMDWaveProperty;
		}
	}
}
