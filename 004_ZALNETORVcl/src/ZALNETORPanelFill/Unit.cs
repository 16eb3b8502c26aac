/*
 * Holds only a static constructor that calls InitializePanelFill the first time the class is used.
 */
using static ZALNETOR.Vcl.ZALNETORFaceController.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomControl.Unit;
using static ZALNETOR.Vcl.ZALNETORControl.Unit;
using static ZALNETOR.Vcl.ZALNETORGraph.Unit;
using static ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit;
using static ZALNETOR.Vcl.ZALNETORBevel.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static Borland.Vcl.Menus.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Classes.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomPanelFill.Unit;
using static ZALNETOR.Vcl.ZALNETORPanelFill.Unit;
using static ZALNETOR.Vcl.ZALNETORFillObject.Unit;
using static ZALNETOR.Vcl.LMDFXCaption.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomPanel.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Controls.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomParentPanel.Unit;
using static Borland.Vcl.ImgList.Unit;

namespace ZALNETOR.Vcl.ZALNETORPanelFill;

public sealed class Unit
{
    /// <summary>
    /// The runtime runs this at most once, before the first access to a static member of the class.
    /// A direct call to InitializePanelFill therefore triggers this constructor first.
    /// </summary>
    static Unit()
    {
        InitializePanelFill();
    }
    /// <summary>
    /// The body is empty, so calling it from the constructor or directly changes nothing and cannot
    /// throw.
    /// </summary>
    public static void InitializePanelFill()
    {
    }
}
