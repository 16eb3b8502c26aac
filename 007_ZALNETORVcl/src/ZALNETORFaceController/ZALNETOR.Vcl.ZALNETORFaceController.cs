/*
 * Declares one handler type whose ref bool ACanSetController lets a handler change, for the given
 * TControl, the value its caller gets back.
 */
namespace ZALNETOR.Vcl.ZALNETORFaceController {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
public delegate void TLMDSetFaceControllerEvent(object Sender, TControl AControl, ref bool ACanSetController);

} // namespace ZALNETOR.Vcl.ZALNETORFaceController
