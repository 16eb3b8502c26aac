/*
 * Delegate keyed by theme name and property name, writing into a sized StringBuilder.
 */
using System.Text;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeDocumentationPropertyProc(string pszThemeName, string pszPropertyName, StringBuilder pszValueBuff, int cchMaxValChars);
}
