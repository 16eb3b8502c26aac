/*
 * Maps an angle to a point around a rectangle's centre and holds the shared ShapeHintControl
 * field. ZALNETOREllipticAngleToPoint computes the centre C, then offsets it by the sine of the
 * angle horizontally and by the sine of the angle plus 90 degrees vertically. CheckFinite guards
 * the sine arguments, throwing on NaN or infinity. Init is empty.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using Messages = global::Borland.Vcl.Messages.Unit;
    using Graphics = global::Borland.Vcl.Graphics.Unit;
    using Dialogs = global::Borland.Vcl.Dialogs.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    public sealed class ZALNETORShapeHintWindow
    {
        public static ZALNETOR.Vcl.TLMDShapeHint ShapeHintControl;
        static ZALNETORShapeHintWindow()
        {
            Init();
        }
        internal static Borland.Vcl.Types.TPoint ZALNETOREllipticAngleToPoint(Borland.Vcl.Types.TRect aRect, ZALNETOR.Vcl.TLMDAngle Angle)
        {
            Borland.Vcl.Types.TPoint Result;
            Borland.Vcl.Types.TPoint C;
            long tmp1;
            double tmp3;
            long tmp5;
            double tmp7;
            // C is built from ZALNETORMidI of the Left/Right and Top/Bottom pairs; its coordinates
            // anchor both offsets below.
            C = Borland.Vcl.Types.Unit.Point(ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMidI(aRect.Left, aRect.Right), ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMidI(aRect.Top, aRect.Bottom));
            tmp1 = C.X;
            // 0.017453292519943295 is pi/180, which turns degrees into radians. The sine is
            // negative past 180 degrees, so X falls right of C.X there.
            tmp3 = CheckFinite(Borland.Delphi.System.Unit.Sin(CheckFinite((uint)((int)Angle) * 0.017453292519943295)));
            // The horizontal radius is C.X minus the smaller of Left and Right; for example, with
            // that at 50 and Angle 90, tmp3 is 1 and the product passed on is 50.
            Result.X = (int)(tmp1 - Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(tmp3 * (C.X - ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMin(new int[] { aRect.Left, aRect.Right }))));
            tmp5 = C.Y;
            // The sine of the angle plus 90 degrees equals the cosine of the angle, so at 0
            // degrees tmp7 is 1 and the product passed on is exactly C.Y minus the smaller of Top
            // and Bottom.
            tmp7 = Borland.Delphi.System.Unit.Sin(CheckFinite((uint)(90 + (int)Angle) * 0.017453292519943295));
            Result.Y = (int)(tmp5 - Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(tmp7 * (C.Y - ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMin(new int[] { aRect.Top, aRect.Bottom }))));
            return Result;
        }
        /// <summary>
        /// Throws OverflowException for NaN or either infinity and returns any other value
        /// unchanged.
        /// </summary>
        private static double CheckFinite(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
                throw new global::System.OverflowException();
            return value;
        }
        public static void Init()
        {
        }
    }
}
