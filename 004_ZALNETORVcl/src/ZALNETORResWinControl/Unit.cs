using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;


namespace ZALNETOR.Vcl.ZALNETORResWinControl
{
  public class Unit
  {
    /// <summary>
    /// Asks the control to release its resources through a custom message. A null control is
    /// ignored.
    /// </summary>
    public static void ZALNETORFreeResources(TWinControl aControl)
    {
      if (aControl == null)
        return;
      aControl.Perform(45130U, (uint) 0, 0);
    }
  }
}
