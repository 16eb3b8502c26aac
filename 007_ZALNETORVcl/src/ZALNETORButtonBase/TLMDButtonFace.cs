/*
 * Registers a class reference for TLMDButtonFace. It records the type handle, creates the instance
 * kept in ij when first touched, forces TLMDButtonFace's static constructor, and builds new faces.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORButtonBase
{
	public partial class TLMDButtonFace
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class ba : __na21253d601aa31a4612b438b
		{
			/// <summary>The one instance of this class reference.</summary>
			public static ba ij;

			public ba()
			{
				FInstanceTypeHandle = typeof(TLMDButtonFace).TypeHandle;
			}

			static ba()
			{
				ij = new ba();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonFace).TypeHandle);
			}

			/// <summary>
			/// Unlike the owner-taking factories elsewhere, this one takes no argument.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307()
			{
				return new TLMDButtonFace();
			}
		}
	}
}
