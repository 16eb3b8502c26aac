using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;


namespace ZALNETOR.Vcl.ZALNETORResWinControl
{
  public class Unit
  {
    /// <summary>
    /// The unit's start-up step, which the units that use it call; it has nothing to set up.
    /// </summary>
    public static void Initialize()
    {
    }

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
