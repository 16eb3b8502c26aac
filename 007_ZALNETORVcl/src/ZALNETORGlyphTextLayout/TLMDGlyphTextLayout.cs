/*
 * Keeps where a glyph and its text are placed and registers a class reference, chained to
 * TLMDObject's, that builds a TLMDGlyphTextLayout for an owner. Setters raise Change only on a
 * real change, while Assign copies every field and raises Change once. Derived layouts such as the
 * button layout copy their own fields before calling this Assign.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Graphics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORGlyphTextLayout
{
	public partial class TLMDGlyphTextLayout : TLMDObject
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class bb : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bb ik;

			public bb()
			{
				FInstanceTypeHandle = typeof(TLMDGlyphTextLayout).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static bb()
			{
				ik = new bb();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDGlyphTextLayout).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDGlyphTextLayout(Owner);
			}
		}
	
		// Where a glyph and its text stand: Alignment places both in the destination, AlignText2Glyph
		// puts the text beside, above or below the glyph, Spacing is the gap between them, and
		// OffsetX/OffsetY shift both.
		internal TLMDAlignment FAlignment = TLMDAlignment.agCenter;
		internal TLMDTextArrange FAlignText2Glyph = TLMDTextArrange.taRight;
		/// <summary>
		/// The default gap between glyph and text is 4; both offsets start at 0.
		/// </summary>
		internal int FSpacing = 4;
		internal int FOffsetX;
		internal int FOffsetY;

		public TLMDGlyphTextLayout([DefaultParameterValue(null)] MarshalByRefObject Owner) : base(Owner)
		{
		}

		public TLMDAlignment Alignment { get { return FAlignment; } set { if (FAlignment != value) { FAlignment = value; Change(); } } }
		public TLMDTextArrange AlignText2Glyph { get { return FAlignText2Glyph; } set { if (FAlignText2Glyph != value) { FAlignText2Glyph = value; Change(); } } }
		public int Spacing { get { return FSpacing; } set { if (FSpacing != value) { FSpacing = value; Change(); } } }
		public int OffsetX { get { return FOffsetX; } set { if (FOffsetX != value) { FOffsetX = value; Change(); } } }
		public int OffsetY { get { return FOffsetY; } set { if (FOffsetY != value) { FOffsetY = value; Change(); } } }

		/// <summary>
		/// Unlike the setters, this raises Change even when the source holds the same values, so
		/// copying an identical layout still notifies once.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			TLMDGlyphTextLayout S = Source as TLMDGlyphTextLayout;
			// A null or non-layout source goes straight to TLMDObject's Assign, and nothing here
			// is touched.
			if (S == null) { base.Assign(Source); return; }
			FAlignment = S.FAlignment; FAlignText2Glyph = S.FAlignText2Glyph; FSpacing = S.FSpacing; FOffsetX = S.FOffsetX; FOffsetY = S.FOffsetY;
			Change();
		}
}
}
