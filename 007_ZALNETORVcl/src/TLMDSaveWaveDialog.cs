/*
 * Save-file variant of the wave dialog. It keeps the preview panel and behaviour of the open
 * dialog but launches the common dialog through GetSaveFileName.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtDialogs")]
  public class TLMDSaveWaveDialog : TLMDOpenWaveDialog
  {
    protected internal override LongBool LaunchDialog(IntPtr DialogData) 
    {
      LongBool LaunchDialog_result = default( LongBool );
      LaunchDialog_result = Borland.Vcl.Units.CommDlg.GetSaveFileName(DialogData);
      return LaunchDialog_result;
    }
    /// <summary>
    /// Runs the unit class's static initializer before this type is first used.
    /// </summary>
    static TLMDSaveWaveDialog()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtDialogs).TypeHandle);
    }

    public TLMDSaveWaveDialog(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
    }
  }
}
