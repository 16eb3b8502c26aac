/*
 * Keeps one shared descriptor for TLMDWideStringFiler that records the filer's type handle and
 * offers a parameterless factory method. The static constructor fills kp and then forces the
 * filer's static initializer to run.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Delphi;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicodeEncodings;
using ZALNETOR.Vcl.ZALNETORUnicodeStrings;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORUnicodeControl
{
	internal partial class TLMDWideStringFiler
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class dl : __na21253d601aa31a4612b438b
		{
			public dl() => FInstanceTypeHandle = typeof(TLMDWideStringFiler).TypeHandle;
			public static dl kp;

			static dl()
			{
				kp = new dl();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDWideStringFiler).TypeHandle);
			}
			/// <summary>
			/// Each call returns a new filer.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDWideStringFiler();
		}
	}
}
