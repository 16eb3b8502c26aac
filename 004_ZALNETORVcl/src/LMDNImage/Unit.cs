/*
 * The static constructor runs the empty InitializeNImage, which sets nothing and returns at once.
 */
using static ZALNETOR.Vcl.ZALNETORCustomNImage.Unit;
using static Borland.Vcl.Graphics.Unit;
using static ZALNETOR.Vcl.LMDNImage.Unit;

namespace ZALNETOR.Vcl.LMDNImage;

public sealed class Unit
{
    static Unit()
    {
        InitializeNImage();
    }
    public static void InitializeNImage()
    {
    }
}
