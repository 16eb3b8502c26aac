/*
 * Holds a caption effect's text rotation and drawing position on top of the 3-D caption settings.
 * It also registers a class reference whose factory builds a TLMDFxCaption for a given owner.
 * Setting Angle to a different value raises Change, while PosX, PosY and SetPosXY store their
 * values without raising it.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGraph;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.LMDFXCaption
{
	public partial class TLMDFxCaption : TLMD3DCaption
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class az : ay
		{
			/// <summary>The one instance of this class reference.</summary>
			public static az ii;

			public az()
			{
				FInstanceTypeHandle = typeof(TLMDFxCaption).TypeHandle;
				FClassParent = ih;
			}

			static az()
			{
				ii = new az();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDFxCaption).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([In][DefaultParameterValue(null)] MarshalByRefObject AOwner)
			{
				return new TLMDFxCaption(AOwner);
			}
		}
	
		// The rotation of the text (degrees counter-clockwise) and the position the rotated text is
		// drawn from, which the drawing code computes and sets.
		internal TLMDAngle FAngle;
		internal ushort FPosX;
		internal ushort FPosY;

		public TLMDFxCaption([DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
		{
		}

		public TLMDAngle Angle { get { return FAngle; } set { if (FAngle != value) { FAngle = value; Change(); } } }
		public ushort PosX { get { return FPosX; } set { FPosX = value; } }
		public ushort PosY { get { return FPosY; } set { FPosY = value; } }

		public void SetPosXY(ushort X, ushort Y)
		{
			FPosX = X;
			FPosY = Y;
		}

		/// <summary>
		/// Copies the angle and position first, then calls the 3-D caption's Assign. For this
		/// source that Assign copies the 3-D settings and raises Change once, so listeners see
		/// every new value together.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			TLMDFxCaption S = Source as TLMDFxCaption;
			if (S != null) { FAngle = S.FAngle; FPosX = S.FPosX; FPosY = S.FPosY; }
			base.Assign(Source);
		}
}
}
