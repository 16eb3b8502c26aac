/*
 * Delegate writing a string property into a StringBuilder with a given character capacity.
 */
using System.Text;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeStringProc(int Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszBuff, int cchMaxBuffChars);
}
