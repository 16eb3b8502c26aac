/*
 * Forces the runtime, class, graph and object units to initialize before calling this unit's empty
 * Initialize hook. The unit declares no data and no other routines.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORGlyphTextLayout
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// Called last, so any work placed in Initialize sees all four dependencies ready.
			ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit.Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
