/*
 * Delegate writing an indexed string into a StringBuilder with the given capacity.
 */
using System.Text;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeSysStringProc(int Theme, int iStringId, StringBuilder pszStringBuff, int cchMaxStringChars);
}
