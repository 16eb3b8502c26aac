/*
 * Declares a class Unit with no members in the ZALNETORCustomParentPanel namespace. No code runs
 * here. The using directives name VCL namespaces such as dialogs, forms, graphics and Windows, and
 * ZALNETOR units for bevels, panels, strings and utilities, but they only bring those names into
 * scope.
 */
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.intfZALNETORBackGround;


namespace ZALNETOR.Vcl.ZALNETORCustomParentPanel
{
  public class Unit
  {
  }
}
