namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate returning a bool for a given theme handle, part and state.
	/// </summary>
	public delegate bool IsThemePartDefinedProc(int Theme, int iPartId, int iStateId);
}
