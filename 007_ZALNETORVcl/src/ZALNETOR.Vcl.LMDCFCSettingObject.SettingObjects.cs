using System;

using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORObject;

namespace ZALNETOR.Vcl.LMDCFCSettingObject
{
/// <summary>
/// Each settings object takes an optional owner that defaults to null.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public partial class TLMDColorObject : TLMDObject
{
	[ComVisible(false)]
	[CLSCompliant(false)]
	public partial class di : TLMDObject.bk
	{
		/// <summary>The one instance of this class reference.</summary>
		public static di kl;

		public di()
		{
			FInstanceTypeHandle = typeof(TLMDColorObject).TypeHandle;
			FClassParent = TLMDObject.bk.it;
		}

		static di()
		{
			kl = new di();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDColorObject).TypeHandle);
		}

		public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
		{
			return new TLMDColorObject(Owner);
		}
	}

	public TLMDColorObject([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}

	// The colour the face controller gives a control's background in this state.
	internal Borland.Vcl.Graphics.TColor FColor;

	public Borland.Vcl.Graphics.TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; Change(); } } }

	// The settings list copies its entries through Assign.
	public override void Assign(System.MarshalByRefObject Source)
	{
		if (Source is TLMDColorObject) { Color = ((TLMDColorObject)Source).Color; return; }
		base.Assign(Source);
	}
}

/// <summary>
/// The settings type follows the same owner rule as the colour object.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public partial class TLMDCtlSettings : TLMDObject
{
	[ComVisible(false)]
	[CLSCompliant(false)]
	public partial class dj : TLMDObject.bk
	{
		/// <summary>The one instance of this class reference.</summary>
		public static dj km;

		public dj()
		{
			FInstanceTypeHandle = typeof(TLMDCtlSettings).TypeHandle;
			FClassParent = TLMDObject.bk.it;
		}

		static dj()
		{
			km = new dj();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCtlSettings).TypeHandle);
		}

		public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
		{
			return new TLMDCtlSettings(Owner);
		}
	}

	public TLMDCtlSettings([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}

	// What the face controller reads for a control's transparency and XP border in this state.
	internal bool FTransparent;
	internal bool FCtlXP;

	public bool Transparent { get { return FTransparent; } set { if (FTransparent != value) { FTransparent = value; Change(); } } }
	public bool CtlXP { get { return FCtlXP; } set { if (FCtlXP != value) { FCtlXP = value; Change(); } } }

	// The settings list copies its entries through Assign.
	public override void Assign(System.MarshalByRefObject Source)
	{
		if (Source is TLMDCtlSettings) { Transparent = ((TLMDCtlSettings)Source).Transparent; CtlXP = ((TLMDCtlSettings)Source).CtlXP; return; }
		base.Assign(Source);
	}
}

/// <summary>
/// The style object is registered under the same unit as the colour and settings objects.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public partial class TLMDStyleObject : TLMDObject
{
	[ComVisible(false)]
	[CLSCompliant(false)]
	public partial class dk : TLMDObject.bk
	{
		/// <summary>The one instance of this class reference.</summary>
		public static dk kn;

		public dk()
		{
			FInstanceTypeHandle = typeof(TLMDStyleObject).TypeHandle;
			FClassParent = TLMDObject.bk.it;
		}

		static dk()
		{
			kn = new dk();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStyleObject).TypeHandle);
		}

		public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
		{
			return new TLMDStyleObject(Owner);
		}
	}

	public TLMDStyleObject([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}

	// The style manager's style that the face controller applies in this state.
	internal string FStyleName;

	public string StyleName { get { return FStyleName; } set { if (FStyleName != value) { FStyleName = value; Change(); } } }

	// The settings list copies its entries through Assign.
	public override void Assign(System.MarshalByRefObject Source)
	{
		if (Source is TLMDStyleObject) { StyleName = ((TLMDStyleObject)Source).StyleName; return; }
		base.Assign(Source);
	}
}
}
