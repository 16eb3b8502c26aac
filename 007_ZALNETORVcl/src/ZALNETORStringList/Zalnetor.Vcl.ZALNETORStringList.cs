/*
 * Declares the ZALNETORStringList namespace and an empty Unit class with no fields, methods or
 * static constructor, so nothing in this file runs, loads data or holds state.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORStringList
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORBaseController;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORCustomContainer;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORUtils;

    public class Unit
    {
    }
}
