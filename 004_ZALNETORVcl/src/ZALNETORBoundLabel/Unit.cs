/*
 * Ensures that the label-related units this one depends on, including ZALNETORCustomSimpleLabel,
 * have run their type initializers before InitializeBoundLabel is called.
 */
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using Borland.Vcl.Windows;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.ZALNETORClass;
namespace ZALNETOR.Vcl.ZALNETORBoundLabel
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			// Initializing ZALNETORCustomSimpleLabel also initializes ZALNETORConst through that
			// unit's own static constructor.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomSimpleLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			// Runs only after the eight calls above. Repeating RunClassConstructor on an already
			// initialized type does nothing.
			InitializeBoundLabel();
		}

		public static void InitializeBoundLabel()
		{
		}
	}
}
