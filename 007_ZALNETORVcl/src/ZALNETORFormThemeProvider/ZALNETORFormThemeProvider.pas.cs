/*
 * Declares an empty Unit class that imports only the Delphi system namespaces.
 */
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORFormThemeProvider
{
    public class Unit
    {
    }
}
