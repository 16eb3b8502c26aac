/*
 * Extends the glyph-and-text layout with drop-down arrow settings and registers a class reference
 * that builds a TLMDButtonLayout for an owner. Each arrow setter stores the new value and raises
 * Change only when it differs from the old one, so assigning the same value does nothing.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using Borland.Vcl.Graphics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORButtonLayout
{
	public partial class TLMDButtonLayout : TLMDGlyphTextLayout
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class bc : bb
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bc il;

			public bc()
			{
				FInstanceTypeHandle = typeof(TLMDButtonLayout).TypeHandle;
				// Chains this class reference to ik, the instance created by the glyph-text
				// layout's class reference.
				FClassParent = ik;
			}

			static bc()
			{
				il = new bc();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonLayout).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([In][DefaultParameterValue(null)] MarshalByRefObject AOwner)
			{
				return new TLMDButtonLayout(AOwner);
			}
		}
	
		// A button's drop-down arrow: whether it is shown, its size, its colour, where it stands
		// beside text or glyph and how far it is set in.
		internal bool FArrow;
		internal TLMDDDArrowSize FArrowSize = (TLMDDDArrowSize)4;
		internal TColor FArrowColor = TColor.clBtnText;
		internal TLMDArrowPosition FArrowPosition = TLMDArrowPosition.apRightText;
		internal int FArrowIndent;

		public TLMDButtonLayout([DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
		{
		}

		public bool Arrow { get { return FArrow; } set { if (FArrow != value) { FArrow = value; Change(); } } }
		public TLMDDDArrowSize ArrowSize { get { return FArrowSize; } set { if (FArrowSize != value) { FArrowSize = value; Change(); } } }
		public TColor ArrowColor { get { return FArrowColor; } set { if (FArrowColor != value) { FArrowColor = value; Change(); } } }
		public TLMDArrowPosition ArrowPosition { get { return FArrowPosition; } set { if (FArrowPosition != value) { FArrowPosition = value; Change(); } } }
		public int ArrowIndent { get { return FArrowIndent; } set { if (FArrowIndent != value) { FArrowIndent = value; Change(); } } }

		/// <summary>
		/// Copies the arrow fields before calling the base Assign. For a layout source, that base
		/// copies alignment, spacing and offsets and raises one Change, which already sees the new
		/// arrow. For any other source the arrow fields stay as they are and TLMDObject's Assign
		/// handles the copy.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			TLMDButtonLayout S = Source as TLMDButtonLayout;
			if (S != null) { FArrow = S.FArrow; FArrowSize = S.FArrowSize; FArrowColor = S.FArrowColor; FArrowPosition = S.FArrowPosition; FArrowIndent = S.FArrowIndent; }
			base.Assign(Source);
		}
}
}
