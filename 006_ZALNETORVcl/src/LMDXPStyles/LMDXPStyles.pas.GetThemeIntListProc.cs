using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// pIntList receives the list structure through ref.
	/// </summary>
	[return: HRESULT]
	public delegate int GetThemeIntListProc(int Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList);
}
