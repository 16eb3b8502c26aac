/*
 * Delegate writing a file name into a StringBuilder whose capacity is given in characters.
 */
using System.Text;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeFilenameProc(int Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszThemeFileName, int cchMaxBuffChars);
}
