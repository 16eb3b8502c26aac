/*
 * Converts an angle in degrees to a point on the ellipse that fits a rectangle, pulled inward by
 * aDelta. The file also holds a shared hint control field that starts at its default value.
 */
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORGraph;
using static Borland.Delphi.System.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORGraph.Unit;
using static Borland.Vcl.Types.Unit;
using static ZALNETOR.Vcl.ZALNETORSysIn.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomHint.Unit;
using static Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Vcl.ZALNETORShapeHint;

public sealed class Unit
{
    internal static TLMDShapeHint ShapeHintControl = default;
    
    internal static TPoint ZALNETOREllipticAngleToPoint(TRect aRect, TLMDAngle Angle, int aDelta)
    {
        int x;
        int y;
        TPoint result;
        // x and y, the distances from Center to the right and bottom edges, serve as the ellipse
        // radii before aDelta is subtracted.
        TPoint Center = Point(ZALNETORMidI(aRect.Left, aRect.Right), ZALNETORMidI(aRect.Top, aRect.Bottom));
        x = aRect.Right - Center.X;
        y = aRect.Bottom - Center.Y;
        // Degrees become radians through the factor pi/180. Y is subtracted so that positive
        // angles move up on screen; for example, Angle 90 gives the point (Center.X, Center.Y - (y
        // - aDelta)).
        result.X = (int) (Center.X + Round((x - aDelta) * System.Math.Cos((uint) Angle * 0.017453292519943295)));
        result.Y = (int) (Center.Y - Round((y - aDelta) * System.Math.Sin((uint) Angle * 0.017453292519943295)));
        return result;
    }
    static Unit()
    {
        InitializeShapeHint();
    }
    public static void InitializeShapeHint()
    {
    }
}
