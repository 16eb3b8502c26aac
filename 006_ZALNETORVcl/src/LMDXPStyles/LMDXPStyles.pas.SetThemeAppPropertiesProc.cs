namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate taking a uint flag word and returning nothing to the caller.
	/// </summary>
	public delegate void SetThemeAppPropertiesProc(uint dwFlags);
}
