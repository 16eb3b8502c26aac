#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	/// <summary>
	/// ACanSetController is passed by ref so the handler can refuse attaching the controller to
	/// AControl.
	/// </summary>
	[global::Borland.Delphi.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFaceController")]
	public delegate void TLMDSetFaceControllerEvent(object Sender, TControl AControl, ref bool ACanSetController);
}
