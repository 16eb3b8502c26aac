/*
 * Converts lengths between pixels, twips, points, millimeters and inches, where every inch routine
 * works in hundredths of an inch (InchFactor). Each conversion to or from pixels reads the
 * screen's horizontal logical resolution through GetDC, GetDeviceCaps with LOGPIXELSX and
 * ReleaseDC, so results follow the current display setting. SomeMeasureToPixelsX carries the pixel
 * conversions: it scales a value by that resolution and then passes it through a to-inches
 * converter delegate. The TLMDUnits dispatchers pick one of the pairwise routines by unit, and
 * most integer results are rounded with Math.Round.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Printers;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDRTLXConst;


namespace ZALNETOR.Vcl.ZALNETORConversion
{
	/// <summary> units of measurements conversions (for real screen dimensions) </summary>
	/// <remarks>
	/// <para> here you can find convertation routines for the following units (measure kinds): </para>
	/// <para> pixels, twips, inches, points, millimeters </para>
	/// </remarks>
	public class Unit
	{

        /// <summary> twips (1/1440) per inch </summary>
        public const ushort ZALNETORTwipsPerInch = 1440;

        /// <summary>
        /// Millimeters per inch; together with PointsPerInch, InchFactor and ZALNETORTwipsPerInch
        /// it lets every pairwise routine pass through a common inch scale.
        /// </summary>
        public const double MillimetersPerInch = 25.4;
		/// <summary> points (1/72) per inch </summary>
		public const byte PointsPerInch = 72;
		/// <summary> GDI requirements </summary>
		public const byte TwipsPerPoints = 20;

        /** GDI (vcl) requirements: MM_HIMETRIC or MM_LOMETRIC **/
		/// <summary> hundredth (1/100) per inch </summary>
		public const byte InchFactor = 100;
		
		/// <summary>
		/// Multiplies the value by pixels per inch; if a converter is given, its output is divided
		/// by InchFactor, since each converter returns hundredths of an inch. Example at 96 pixels
		/// per inch for 12 points: 12 * 96 = 1152, ZALNETORPointsToInches gives 1152 * 100 / 72 =
		/// 1600, and 1600 / 100 = 16 pixels. With a null converter the value must already be in
		/// whole inches.
		/// </summary>
		internal static double SomeMeasureToPixelsX(double aValue, TMeasureConverterToInches Converter)
		{
			// The screen device context from GetDC(0) is released straight after the single
			// GetDeviceCaps query, which returns horizontal logical pixels per inch.
			uint hdc = Borland.Vcl.Windows.Unit.GetDC(0);
			double progres = aValue * Borland.Vcl.Windows.Unit.GetDeviceCaps(hdc, Borland.Vcl.Windows.Unit.LOGPIXELSX);
			Borland.Vcl.Windows.Unit.ReleaseDC(0, hdc);
			// and now we need convert

            if (Converter != null)
                progres = Converter(progres) / InchFactor;

            return progres;
			
		}

        public static double ZALNETORPointsToPixelsX(double aValue)
        {
            return SomeMeasureToPixelsX(aValue, new TMeasureConverterToInches(ZALNETORPointsToInches));
        }

        public static double ZALNETORMillimetersToPixelsX(double aValue)
        {
            // Example at 96 pixels per inch: 25.4 mm gives 2438.4, then * 100 / 25.4 = 9600
            // hundredths, / 100 = 96 pixels.
            return SomeMeasureToPixelsX(aValue, new TMeasureConverterToInches(ZALNETORMillimetersToInches));
        }

        public static double ZALNETORInchesToPixelsX(double aValue)
        {
            // The value is in hundredths of an inch and is divided by InchFactor first, so 150 at
            // 96 pixels per inch gives 1.5 * 96 = 144 pixels.
            return SomeMeasureToPixelsX(aValue / InchFactor, null);
        }

        public static int ZALNETORTwipsToPixelsX(int aValue)
        {
            // Example at 96 pixels per inch: 1440 twips gives 138240, ZALNETORTwipsToInches makes
            // 9600 hundredths, / 100 = 96, then rounded.
            return (int)checked((long)Math.Round(SomeMeasureToPixelsX((double)aValue, new TMeasureConverterToInches(ZALNETORTwipsToInches))));
        }
		
		public static int ZALNETORTwipsToPixels(int aValue, int aFactor)
		{
			// Takes the per-inch factor from the caller instead of querying the screen; MulDiv
			// rounds the product over 1440, so 720 twips with factor 96 gives 48.
			return Borland.Vcl.Windows.Unit.MulDiv(aValue, aFactor, ZALNETORTwipsPerInch);
		}
		
		public static int ZALNETORToPixelsX(double aValue, TLMDUnits Units)
		{
			int value;
			
			// A zero value returns 0 at once, without querying the screen.
			if (aValue == 0)
				return 0;
			switch(Units)
			{
				case TLMDUnits.unPoints: value = (int) checked((long)Math.Round(ZALNETORPointsToPixelsX(aValue))); 
					break;
				case TLMDUnits.unInches: value = (int) checked((long)Math.Round(ZALNETORInchesToPixelsX(aValue))); 
					break;
				case TLMDUnits.unMillimeters: value = (int) checked((long)Math.Round(ZALNETORMillimetersToPixelsX(aValue))); 
					break;
				// Any unit not listed is treated as pixels and only rounded.
				default: value = (int) checked((long)Math.Round(aValue)); 
					break;
			}
			return value;
		}


        /// <summary>
        /// Same dispatch as the double overload; the int is widened to double before the pixel
        /// routines run.
        /// </summary>
        public static int ZALNETORToPixelsX(int aValue, TLMDUnits Units)
        {
            int value;

            if (aValue == 0)
                return 0;
            switch (Units)
            {
                case TLMDUnits.unPoints: value = (int)checked((long)Math.Round(ZALNETORPointsToPixelsX(aValue))); 
                    break;
                case TLMDUnits.unInches: value = (int)checked((long)Math.Round(ZALNETORInchesToPixelsX(aValue))); 
                    break;
                case TLMDUnits.unMillimeters: value = (int)checked((long)Math.Round(ZALNETORMillimetersToPixelsX(aValue))); 
                    break;
                default: value = (int)checked((long)Math.Round((double)aValue)); 
                    break;
            }
            return value;
        }
		
		public static int ZALNETORPixelsXToTwips(int aValue)
		{
			uint hdc = Borland.Vcl.Windows.Unit.GetDC(0);
			// MulDiv rounds value * 1440 over pixels per inch, so 96 pixels at 96 per inch gives
			// 1440 twips.
			int res = Borland.Vcl.Windows.Unit.MulDiv(aValue, ZALNETORTwipsPerInch, Borland.Vcl.Windows.Unit.GetDeviceCaps(hdc, Borland.Vcl.Windows.Unit.LOGPIXELSX));
			Borland.Vcl.Windows.Unit.ReleaseDC(0, hdc);
			return res;
		}
		
		/// <summary>
		/// Multiplies the pixel count by the target unit's per-inch factor, divides by the screen's
		/// pixels per inch and rounds. At 96 per inch, 96 pixels gives 72 points, 100 hundredths of
		/// an inch, or 25.4 rounded to 25 millimeters.
		/// </summary>
		public static int ZALNETORPixelsXTo(int aValue, TLMDUnits Units)
		{
			double prep;
			
			switch(Units)
			{
				case TLMDUnits.unPoints: prep = aValue * PointsPerInch;
					break;
				case TLMDUnits.unInches: prep = aValue * InchFactor;
					break;
				case TLMDUnits.unMillimeters: prep = aValue * MillimetersPerInch; 
                    break;
                default: prep = aValue; 
                    break;
            }

            uint hdc = Borland.Vcl.Windows.Unit.GetDC(0);
            int res = (int) checked((long)Math.Round(prep / Borland.Vcl.Windows.Unit.GetDeviceCaps(hdc, Borland.Vcl.Windows.Unit.LOGPIXELSX)));
            Borland.Vcl.Windows.Unit.ReleaseDC(0, hdc);
            return res;
        }

        public static double ZALNETORTwipsToPoints(double aValue)
        {
            return aValue / TwipsPerPoints;
        }

        public static double ZALNETORTwipsToMillimeters(double aValue)
        {
            return aValue * MillimetersPerInch / ZALNETORTwipsPerInch;
        }

        /// <summary>
        /// Returns hundredths of an inch: 1440 twips gives 100.
        /// </summary>
        public static double ZALNETORTwipsToInches(double aValue)
        {
            return aValue * InchFactor / ZALNETORTwipsPerInch;
        }

        public static int ZALNETORPointsToTwips(double aValue)
        {
            return (int)checked((long)Math.Round(aValue * TwipsPerPoints));
        }

        public static int ZALNETORMillimetersToTwips(double aValue)
        {
            return (int)checked((long)Math.Round(aValue * ZALNETORTwipsPerInch / MillimetersPerInch));
        }

        public static int ZALNETORInchesToTwips(double aValue)
        {
            // Takes hundredths of an inch: 100 gives 1440 twips.
            return (int)checked((long)Math.Round(aValue * ZALNETORTwipsPerInch / InchFactor));
        }

        public static double ZALNETORMillimetersToInches(double aValue)
        {
            // Returns hundredths of an inch: 25.4 mm gives 100.
            return aValue * InchFactor / MillimetersPerInch;
        }

        public static double ZALNETORInchesToMillimeters(double aValue)
        {
            return aValue * MillimetersPerInch / InchFactor;
        }

        public static double ZALNETORPointsToMillimeters(double aValue)
        {
            return aValue * MillimetersPerInch / PointsPerInch;
        }

        public static double ZALNETORPointsToInches(double aValue)
        {
            // 72 points gives 100 hundredths of an inch.
            return aValue * InchFactor / PointsPerInch;
        }

        public static double ZALNETORInchesToPoints(double aValue)
        {
            return aValue * PointsPerInch / InchFactor;
        }

        public static double ZALNETORMillimetersToPoints(double aValue)
        {
            return aValue * PointsPerInch / MillimetersPerInch;
        }
		
		// Universal convertion routines (twips is the most adeguate unit for GDI operation)
		public static int ZALNETORToTwips(double aValue, TLMDUnits Units)
		{
			int value;
			// Units not listed are treated as twips and only rounded; inch values are in
			// hundredths, as in the rest of this class.
			switch(Units)
			{
				case TLMDUnits.unPoints: value = ZALNETORPointsToTwips(aValue); 
					break;
				case TLMDUnits.unInches: value = ZALNETORInchesToTwips(aValue); 
					break;
				case TLMDUnits.unMillimeters: value = ZALNETORMillimetersToTwips(aValue); 
					break;
				default: value = (int) checked((long)Math.Round(aValue)); 
					break;
			}
			return value;
		}
		
		public static double ZALNETORTwipsTo(int aValue, TLMDUnits Units)
		{
			double res;
			// Units not listed return the twip count unchanged as a double.
			switch(Units)
			{
				case TLMDUnits.unPoints: res = ZALNETORTwipsToPoints(aValue); 
					break;
				case TLMDUnits.unInches: res = ZALNETORTwipsToInches(aValue); 
					break;
				case TLMDUnits.unMillimeters: res = ZALNETORTwipsToMillimeters(aValue); 
					break;
				default: res = aValue; 
					break;
			}
			return res;
		}

        public static int ZALNETORToPoints(int aValue, TLMDUnits Units)
        {
            int res;
            // There is no points case, so points and any unit not listed pass through unchanged;
            // inch input is in hundredths, so 100 gives 72.
            switch (Units)
            {
                case TLMDUnits.unInches: res = (int)checked((long)Math.Round(ZALNETORInchesToPoints(aValue))); 
                    break;
                case TLMDUnits.unMillimeters: res = (int)checked((long)Math.Round(ZALNETORMillimetersToPoints(aValue))); 
                    break;
                default: res = aValue; 
                    break;
            }
            return res;
        }

        public static int ZALNETORPointsTo(int aValue, TLMDUnits Units)
        {
            int res;
            // Points and unlisted units pass through; 72 points gives 100 for inches, or 25.4
            // rounded to 25 for millimeters.
            switch (Units)
            {
                case TLMDUnits.unInches: res = (int)checked((long)Math.Round(ZALNETORPointsToInches((double)aValue))); 
                    break;
                case TLMDUnits.unMillimeters: res = (int)checked((long)Math.Round(ZALNETORPointsToMillimeters((double)aValue))); 
                    break;
                default: res = aValue; 
                    break;
            }
            return res;
        }

        public static string ZALNETORUnitsToString(TLMDUnits Units)
        {
            string s;
            // Each listed unit reads its caption from a runtime resource lookup keyed by the
            // LMDRTLXConst name; other units give an empty string.
            switch (Units)
            {
                case TLMDUnits.unPoints: s = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_POINTS");
                    break;
                case TLMDUnits.unInches: s = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_INCHES100");
                    break;
                case TLMDUnits.unMillimeters: s = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_MILLIMETERS"); 
                    break;
                default: s = ""; 
                    break;
            }
            return s;
        }
		
		public static double ZALNETORConvertUnits(double aValue, TLMDUnits FromUnits, TLMDUnits ToUnits)
		{
			double res = aValue;
			// Equal units return the value untouched; within each source case the first test picks
			// one target and the else branch takes every other target unit, while a source unit
			// not listed returns the value unchanged.
			if (FromUnits != ToUnits)
			{
				switch (FromUnits)
				{
					case TLMDUnits.unPoints: 
						if (ToUnits == TLMDUnits.unInches)
							res = ZALNETORPointsToInches(aValue);
						else
							res = ZALNETORPointsToMillimeters(aValue);
						break;
					case TLMDUnits.unInches: 
						if (ToUnits == TLMDUnits.unPoints)
							res = ZALNETORInchesToPoints(aValue);
						else
							res = ZALNETORInchesToMillimeters(aValue);
						break;
					case TLMDUnits.unMillimeters: 
						if (ToUnits == TLMDUnits.unInches)
							res = ZALNETORMillimetersToInches(aValue);
						else
							res = ZALNETORMillimetersToPoints(aValue);
						break;
				}
			}
			return res;
		}

        /// <summary>
        /// Runs once before the class is first used; Initialization has no statements.
        /// </summary>
        static Unit()
        {
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
