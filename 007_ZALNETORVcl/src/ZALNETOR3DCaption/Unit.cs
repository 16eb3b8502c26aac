/*
 * Makes the runtime, class, graphics, graph, object and type-information units initialize, in that
 * order, before this unit's own initialization hook runs. No other behaviour is present.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;

namespace ZALNETOR.Vcl.ZALNETOR3DCaption
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETOR3DCaption.Unit.Initialize();
		}

		/// <summary>
		/// The body is empty, so calling it again from outside has no effect; the static
		/// constructor is the only caller shown.
		/// </summary>
		public static void Initialize()
		{
		}
	}
}
