/*
 * Converts lengths between points, hundredths of an inch, millimetres, twips and screen pixels.
 * Every pixel conversion reads D, the value GetDeviceCaps returns for index 88 on a device context
 * for the screen, and releases that context right after. Pure unit-to-unit conversions need no
 * device context, and the ToX/XTo dispatchers pick one of them by TLMDUnits. Any unit other than
 * the three named ones is usually passed through unchanged, but ZALNETORPixelsXTo and
 * ZALNETORUnitsToString handle it differently.
 */
using System;
using ms2xdelphi;
using Borland.Delphi;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {
[StandardModule]
public sealed class ZALNETORConversion {
    public const ushort ZALNETORTwipsPerInch = 1440;
    public const double MillimetersPerInch = 25.4;
    public const byte PointsPerInch = 72;
    public const byte TwipsPerPoints = 20;
    /// <summary>
    /// Inch values across this module are hundredths of an inch. For example, 100 means one inch.
    /// </summary>
    public const byte InchFactor = 100;

    #region Initialization
    static ZALNETORConversion() {
    }
    #endregion Initialization

    /// <summary>
    /// First multiplies by D, then lets Converter scale the result to hundredths of an inch, and
    /// divides by 100. For points with D = 96, 72 points gives 6912, then 9600 after conversion,
    /// then 96 pixels. With a null Converter, aValue must already be in inches.
    /// </summary>
    internal static double SomeMeasureToPixelsX(double aValue, TMeasureConverterToInches Converter) {
        double result = 0;
        // A zero window handle gives a screen device context, and ReleaseDC hands it back.
        IntPtr DC = Windows.GetDC(new IntPtr());
        result = (aValue * Windows.GetDeviceCaps(DC, 88));
        Windows.ReleaseDC(new IntPtr(), DC);
        if (Converter != null)
            result = ((Converter(result) / 100));
        return result;
    }

    public static double ZALNETORPointsToPixelsX(double aValue) {
        double result = SomeMeasureToPixelsX(aValue, ZALNETORPointsToInches);
        return result;
    }

    public static double ZALNETORMillimetersToPixelsX(double aValue) {
        double result = SomeMeasureToPixelsX(aValue, ZALNETORMillimetersToInches);
        return result;
    }

    public static double ZALNETORInchesToPixelsX(double aValue) {
        // Divides by 100 to turn hundredths into whole inches. With D = 96, 100 gives 96 pixels.
        double result = SomeMeasureToPixelsX((aValue / 100), null);
        return result;
    }

    public static int ZALNETORTwipsToPixelsX(int aValue) {
        // With D = 96, 1440 twips gives 138240, then 9600, then 96 pixels.
        int result = ((int)System.Math.Round(SomeMeasureToPixelsX(aValue, ZALNETORTwipsToInches)));
        return result;
    }

    public static int ZALNETORTwipsToPixels(int aValue, int aFactor) {
        // aFactor is the pixels per inch the caller supplies. MulDiv rounds, so 720 twips at 96
        // gives 48.
        int result = Windows.MulDiv(aValue, aFactor, 1440);
        return result;
    }

    public static int ZALNETORToPixelsX(double aValue, TLMDUnits Units) {
        int result = 0;
        // A zero value returns at once without opening a device context. Any other unit is treated
        // as pixels already, and Math.Round rounds halves to even, so 2.5 gives 2.
        if (aValue == 0)
            result = 0;
        else
            switch (Units) {
                case TLMDUnits.luPoints:
                    result = ((int)System.Math.Round(ZALNETORPointsToPixelsX(aValue)));
                    break;
                case TLMDUnits.luInches:
                    result = ((int)System.Math.Round(ZALNETORInchesToPixelsX(aValue)));
                    break;
                case TLMDUnits.luMillimeters:
                    result = ((int)System.Math.Round(ZALNETORMillimetersToPixelsX(aValue)));
                    break;
                default:
                    result = ((int)System.Math.Round(aValue));
                    break;
            }
        return result;
    }

    /// <summary>
    /// Behaves the same as the double overload, with aValue widened to double.
    /// </summary>
    public static int ZALNETORToPixelsX(int aValue, TLMDUnits Units) {
        int result = 0;
        if (aValue == 0)
            result = 0;
        else
            switch (Units) {
                case TLMDUnits.luPoints:
                    result = ((int)System.Math.Round(ZALNETORPointsToPixelsX(aValue)));
                    break;
                case TLMDUnits.luInches:
                    result = ((int)System.Math.Round(ZALNETORInchesToPixelsX(aValue)));
                    break;
                case TLMDUnits.luMillimeters:
                    result = ((int)System.Math.Round(ZALNETORMillimetersToPixelsX(aValue)));
                    break;
                default:
                    result = ((int)System.Math.Round((double)aValue));
                    break;
            }
        return result;
    }

    public static int ZALNETORPixelsXToTwips(int aValue) {
        int result = 0;
        IntPtr DC = Windows.GetDC(new IntPtr());
        // Computes aValue * 1440 / D through MulDiv. For example, 96 pixels at D = 96 gives 1440
        // twips.
        result = Windows.MulDiv(aValue, 1440, Windows.GetDeviceCaps(DC, 88));
        Windows.ReleaseDC(new IntPtr(), DC);
        return result;
    }

    /// <summary>
    /// Scales to the target unit and then divides by D. For example, at D = 96, 96 pixels gives 72
    /// points, 100 hundredths or 25 millimetres, since the integer result drops 25.4 to 25. For any
    /// other unit the result is round(aValue / D).
    /// </summary>
    public static int ZALNETORPixelsXTo(int aValue, TLMDUnits Units) {
        double e1 = 0;
        switch (Units) {
            case TLMDUnits.luPoints:
                e1 = aValue * 72;
                break;
            case TLMDUnits.luInches:
                e1 = aValue * 100;
                break;
            case TLMDUnits.luMillimeters:
                e1 = aValue * 25.4;
                break;
            default:
                e1 = aValue;
                break;
        }
        int result = 0;
        IntPtr DC = Windows.GetDC(new IntPtr());
        result = ((int)System.Math.Round((e1 / Windows.GetDeviceCaps(DC, 88))));
        Windows.ReleaseDC(new IntPtr(), DC);
        return result;
    }

    public static double ZALNETORTwipsToPoints(double aValue) {
        double result = (aValue / 20);
        return result;
    }

    public static double ZALNETORTwipsToMillimeters(double aValue) {
        double result = ((aValue * 25.4) / 1440);
        return result;
    }

    public static double ZALNETORTwipsToInches(double aValue) {
        // For example, 1440 twips gives 100, which is one inch in hundredths.
        double result = ((aValue * 100) / 1440);
        return result;
    }

    public static int ZALNETORPointsToTwips(double aValue) {
        int result = ((int)System.Math.Round((aValue * 20)));
        return result;
    }

    public static int ZALNETORMillimetersToTwips(double aValue) {
        // For example, 25.4 mm gives 1440 twips.
        int result = ((int)System.Math.Round(((aValue * 1440) /
          25.4)));
        return result;
    }

    public static int ZALNETORInchesToTwips(double aValue) {
        int result = ((int)System.Math.Round(((aValue * 1440) /
          100)));
        return result;
    }

    public static double ZALNETORMillimetersToInches(double aValue) {
        // For example, 25.4 mm gives 100 hundredths of an inch.
        double result = ((aValue * 100) / 25.4);
        return result;
    }

    public static double ZALNETORInchesToMillimeters(double aValue) {
        double result = ((aValue * 25.4) / 100);
        return result;
    }

    public static double ZALNETORPointsToMillimeters(double aValue) {
        double result = ((aValue * 25.4) / 72);
        return result;
    }

    public static double ZALNETORPointsToInches(double aValue) {
        double result = ((aValue * 100) / 72);
        return result;
    }

    public static double ZALNETORInchesToPoints(double aValue) {
        double result = ((aValue * 72) / 100);
        return result;
    }

    public static double ZALNETORMillimetersToPoints(double aValue) {
        double result = ((aValue * 72) / 25.4);
        return result;
    }

    /// <summary>
    /// Any other unit is taken as twips already and is only rounded.
    /// </summary>
    public static int ZALNETORToTwips(double aValue, TLMDUnits Units) {
        int result = 0;
        switch (Units) {
            case TLMDUnits.luPoints:
                result = ZALNETORPointsToTwips(aValue);
                break;
            case TLMDUnits.luInches:
                result = ZALNETORInchesToTwips(aValue);
                break;
            case TLMDUnits.luMillimeters:
                result = ZALNETORMillimetersToTwips(aValue);
                break;
            default:
                result = ((int)System.Math.Round(aValue));
                break;
        }
        return result;
    }

    public static double ZALNETORTwipsTo(int aValue, TLMDUnits Units) {
        double result = 0;
        switch (Units) {
            case TLMDUnits.luPoints:
                result = ZALNETORTwipsToPoints(aValue);
                break;
            case TLMDUnits.luInches:
                result = ZALNETORTwipsToInches(aValue);
                break;
            case TLMDUnits.luMillimeters:
                result = ZALNETORTwipsToMillimeters(aValue);
                break;
            default:
                result = aValue;
                break;
        }
        return result;
    }

    /// <summary>
    /// Points themselves and any other unit fall to the default and come back unchanged. For
    /// example, 100 hundredths of an inch gives 72 points, and 10 mm gives 28.35, which rounds to
    /// 28.
    /// </summary>
    public static int ZALNETORToPoints(int aValue, TLMDUnits Units) {
        int result = 0;
        switch (Units) {
            case TLMDUnits.luInches:
                result = ((int)System.Math.Round(ZALNETORInchesToPoints(aValue)));
                break;
            case TLMDUnits.luMillimeters:
                result = ((int)System.Math.Round(ZALNETORMillimetersToPoints(aValue)));
                break;
            default:
                result = aValue;
                break;
        }
        return result;
    }

    /// <summary>
    /// The inverse of ZALNETORToPoints, rounded to int. For example, 72 points gives 100 hundredths
    /// of an inch, and 72 points as millimetres gives 25.
    /// </summary>
    public static int ZALNETORPointsTo(int aValue, TLMDUnits Units) {
        int result = 0;
        switch (Units) {
            case TLMDUnits.luInches:
                result = ((int)System.Math.Round(ZALNETORPointsToInches(aValue)));
                break;
            case TLMDUnits.luMillimeters:
                result = ((int)System.Math.Round(ZALNETORPointsToMillimeters(aValue)));
                break;
            default:
                result = aValue;
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns "" for any unit without a label.
    /// </summary>
    public static string ZALNETORUnitsToString(TLMDUnits Units) {
        string result;
        switch (Units) {
            case TLMDUnits.luPoints:
                result = LMDRTLXConst.SLMD_U_POINTS;
                break;
            case TLMDUnits.luInches:
                result = LMDRTLXConst.SLMD_U_INCHES100;
                break;
            case TLMDUnits.luMillimeters:
                result = LMDRTLXConst.SLMD_U_MILLIMETERS;
                break;
            default:
                result = "";
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns aValue when the units are equal or FromUnits is not one of the three cases. Inside a
    /// case, the else branch takes every ToUnits except the one tested, so points to any unit other
    /// than inches gives millimetres.
    /// </summary>
    public static double ZALNETORConvertUnits(double aValue, TLMDUnits FromUnits, TLMDUnits ToUnits) {
        double result = 0;
        result = aValue;
        if (FromUnits != ToUnits)
            switch (FromUnits) {
                case TLMDUnits.luPoints:
                    if (ToUnits == TLMDUnits.luInches)
                        result = ZALNETORPointsToInches(aValue);
                    else
                        result = ZALNETORPointsToMillimeters(aValue);
                    break;
                case TLMDUnits.luInches:
                    if (ToUnits == TLMDUnits.luPoints)
                        result = ZALNETORInchesToPoints(aValue);
                    else
                        result = ZALNETORInchesToMillimeters(aValue);
                    break;
                case TLMDUnits.luMillimeters:
                    if (ToUnits == TLMDUnits.luInches)
                        result = ZALNETORMillimetersToInches(aValue);
                    else
                        result = ZALNETORMillimetersToPoints(aValue);
                    break;
            }
        return result;
    }
}
} 
