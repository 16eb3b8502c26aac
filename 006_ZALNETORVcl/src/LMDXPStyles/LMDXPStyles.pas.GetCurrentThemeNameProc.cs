/*
 * Delegate filling three caller-supplied StringBuilder buffers, each paired with its own maximum
 * character count.
 */
using System.Text;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetCurrentThemeNameProc(StringBuilder pszThemeFileName, int cchMaxNameChars, StringBuilder pszColorBuff, int cchMaxColorChars, StringBuilder pszSizeBuff, int cchMaxSizeChars);
}
