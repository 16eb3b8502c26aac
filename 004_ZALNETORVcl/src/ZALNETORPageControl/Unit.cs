/*
 * Defines the default tab option set and a registration flag that starts false. The static
 * constructor clears the flag through ResetTsRegistered, and that public method can clear it again
 * later. Nothing here sets the flag to true.
 */
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.ComCtrls.Unit;
using static ZALNETOR.Vcl.ZALNETORControl.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Menus.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static Borland.Vcl.Types.Unit;
using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;
using static ZALNETOR.Vcl.ZALNETORCont.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomControl.Unit;
using static ZALNETOR.Vcl.ZALNETORGraph.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.ImgList.Unit;
using static ZALNETOR.Vcl.ZALNETORBase.Unit;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.Consts.Unit;
using static ZALNETOR.Vcl.ZALNETORPageControl.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
using static ZALNETOR.Vcl.ZALNETORResWinControl.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
using static ZALNETOR.Vcl.LMDXPStyles.Unit;
using static Borland.Vcl.Contnrs.Unit;
using static ZALNETOR.Vcl.ZALNETORButtonBase.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomSheetControl.Unit;
using static ZALNETOR.Vcl.ZALNETORStrings.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORObject.Unit;
using static ZALNETOR.Vcl.LMDFXCaption.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomPanelFill.Unit;
using static ZALNETOR.Vcl.ZALNETORBevel.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomParentPanel.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomPanel.Unit;
using static ZALNETOR.Vcl.ZALNETORBmp.Unit;
using static Borland.Vcl.ExtCtrls.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.ZALNETORPageControl;

public sealed class Unit
{
    /// <summary>
    /// Combines five flags with bitwise OR: close button, no tab if empty, show border, show focus
    /// rectangle and show accelerator character. Because it is a const, the value is fixed at
    /// compile time, and no other TabOptionMask member is set in it.
    /// </summary>
    public const TabOptionMask def_LMDTABOptions = TabOptionMask.toCloseButton | TabOptionMask.toNoTabIfEmpty | TabOptionMask.toShowBorder | TabOptionMask.toShowFocusRect | TabOptionMask.toShowAccelChar;
    /// <summary>
    /// The field is already false from its initializer, so the reset in the static constructor
    /// leaves it unchanged on first load. Being internal keeps it within this assembly.
    /// </summary>
    internal static bool tsRegistered = false;
    static Unit()
    {
        ResetTsRegistered();
    }
    public static void ResetTsRegistered() => tsRegistered = false;
}
