using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Graphics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETOR3DCaption
{
	public partial class TLMD3DCaption : TLMDObject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class ay : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static ay ih;

			/// <summary>
			/// Class reference for TLMD3DCaption. TLMDFxCaption's reference names this one's
			/// instance as its parent.
			/// </summary>
			public ay()
			{
				FInstanceTypeHandle = typeof(TLMD3DCaption).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static ay()
			{
				ih = new ay();
				RuntimeHelpers.RunClassConstructor(typeof(TLMD3DCaption).TypeHandle);
			}

			/// <summary>
			/// Virtual constructor. The owner defaults to null, so an unowned caption can be
			/// created.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMD3DCaption(Owner);
			}
		}
	
		// The caption effect's settings, written from what its callers read and set: the 3-D style
		// of the text, the depth and colour of the light and shadow copies, the side the shadow falls
		// to, the extra space between characters and how disabled text is drawn.
		internal TLMDThreeDStyle FStyle = TLMDThreeDStyle.tdNone;
		internal byte FShadowDepth = 2;
		internal byte FLightDepth = 1;
		internal TColor FShadowColor = TColor.clBtnShadow;
		internal TColor FLightColor = TColor.clBtnHighlight;
		internal TLMDThreeDOrientation FOrientation = TLMDThreeDOrientation.toBottomRight;
		internal int FTracing;
		internal TLMDDisabledStyle FDisabledStyle = TLMDDisabledStyle.dsAuto;

		public TLMD3DCaption([DefaultParameterValue(null)] MarshalByRefObject Owner) : base(Owner)
		{
		}

		public TLMDThreeDStyle Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Change(); } } }
		public byte ShadowDepth { get { return FShadowDepth; } set { if (FShadowDepth != value) { FShadowDepth = value; Change(); } } }
		public byte LightDepth { get { return FLightDepth; } set { if (FLightDepth != value) { FLightDepth = value; Change(); } } }
		public TColor ShadowColor { get { return FShadowColor; } set { if (FShadowColor != value) { FShadowColor = value; Change(); } } }
		public TColor LightColor { get { return FLightColor; } set { if (FLightColor != value) { FLightColor = value; Change(); } } }
		public TLMDThreeDOrientation Orientation { get { return FOrientation; } set { if (FOrientation != value) { FOrientation = value; Change(); } } }
		public int Tracing { get { return FTracing; } set { if (FTracing != value) { FTracing = value; Change(); } } }
		public TLMDDisabledStyle DisabledStyle { get { return FDisabledStyle; } set { if (FDisabledStyle != value) { FDisabledStyle = value; Change(); } } }

		/// <summary>Takes every setting of another caption effect, then reports one change.</summary>
		public override void Assign(MarshalByRefObject Source)
		{
			TLMD3DCaption S = Source as TLMD3DCaption;
			if (S == null) { base.Assign(Source); return; }
			FStyle = S.FStyle; FShadowDepth = S.FShadowDepth; FLightDepth = S.FLightDepth; FShadowColor = S.FShadowColor;
			FLightColor = S.FLightColor; FOrientation = S.FOrientation; FTracing = S.FTracing; FDisabledStyle = S.FDisabledStyle;
			Change();
		}
}
}
