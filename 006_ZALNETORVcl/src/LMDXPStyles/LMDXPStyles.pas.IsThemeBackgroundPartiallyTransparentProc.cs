namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate answering a bool for one theme, part and state combination.
	/// </summary>
	public delegate bool IsThemeBackgroundPartiallyTransparentProc(int Theme, int iPartId, int iStateId);
}
