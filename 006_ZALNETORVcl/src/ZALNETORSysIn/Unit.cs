/*
 * Reads facts about the running Windows system and returns them as numbers, strings or flags, and
 * works out the caption geometry of a window from its style bits and the system metrics. The
 * static constructor runs InitVersions once through nt(), which sets the public version flags and
 * ZALNETORSysPlatform; LMDSIRegisteredOwner, LMDSIRegisteredCompany and LMDSIOLDWindowsNT read
 * those flags later. The two caption methods share a ushort flag word, passed by reference:
 * LMDNCCalcDrawingArea sizes the caption strip, then calls LMDNCCalcTextArea, which sets icon and
 * iconic bits that the caller then reads back. GetSystemInfoString maps one TLMDInfoType to a
 * display string by dispatching to the other readers, and LMDSIInfoToString gives the matching
 * label.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.Registry;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.LMDRTLConst;

namespace ZALNETOR.Vcl.ZALNETORSysIn
{
	public class Unit
	{
		/// <summary>
		/// Bits of the sflag word used by the caption methods. This code only reads 1, 2 and 32, so
		/// the caller must set them. It sets 4, 8 and 16 itself, by OR only, and never clears them.
		/// </summary>
		public const byte NC_ADJUSTRIGHT = 1;
		public const byte NC_ADJUSTLEFT = 2;
		public const byte NC_SMALLCAPTION = 4;
		public const byte NC_HASICON = 8;
		public const byte NC_ISICONIC = 16;
		public const byte NC_SINGLEBORDER = 32;
		/// <summary>
		/// Eight display names, filled in by the static constructor.
		/// </summary>
		public static string[] sZALNETORSysPlatform;
		/// <summary>
		/// Version flags, all cleared by the static constructor and then set once by InitVersions.
		/// Only the flags that match the running system become true.
		/// </summary>
		public static bool LMDSIWindows95;
		public static bool LMDSIWindows98;
		public static bool LMDSIWindowsNT;
		public static bool LMDSIWindows2000;
		public static bool LMDSIWindows2000AdvancedServer;
		public static bool LMDSIWindowsME;
		public static bool LMDSIWindowsXP;
		public static bool LMDSIWindowsXPHome;
		public static bool LMDSIWindowsXPProf;
		public static bool LMDSINETServer;
		public static bool LMDSIWindowsExtension;
		public static bool LMDSIWindowsXPServer;
		public static bool LMDSIWindowsVista;
		public static bool LMDSIWindowsXPTabletEdition;
		public static bool LMDSIWindowXPMediaCenterEdition;
		public static bool LMDSIWindowsNTUp;
		public static bool LMDSIWindows2000Up;
		public static bool LMDSIWindowsXPUp;
		public static bool LMDSIWindowsXPSP2;
		public static bool LMDSIWindowsXPSP3;
		public static bool LMDSIWindowsXPSP2Up;
		public static bool LMDSIWindows2003Up;
		public static bool LMDSIWindowsVistaUp;
		/// <summary>
		/// Platform chosen by InitVersions. It is left at its default when no branch assigns it.
		/// </summary>
		public static TLMDSysPlatform ZALNETORSysPlatform;
		/// <summary>
		/// ANSI GetVersionExA taking the extended structure. Callers must fill dwOSVersionInfoSize
		/// before calling it.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint="GetVersionExA", CharSet=CharSet.Ansi, SetLastError=true)]
		internal static extern LongBool ZALNETORGetVersionExA(ref TOSVERSIONINFOEX lpVersionInformation);
		/// <summary>
		/// The size field of the structure must be set before the call; GetMemoryStatus does that.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint="GlobalMemoryStatusEx", CharSet=CharSet.Ansi, SetLastError=true)]
		internal static extern LongBool GlobalMemoryStatusEx(ref TMemoryStatusEx lpBuffer);
		/// <summary>
		/// The names array and all flags are assigned before nt(), so InitVersions starts from
		/// all-false and only turns flags on.
		/// </summary>
		static Unit()
		{
			sZALNETORSysPlatform = new string[]{"Windows 95", "Windows 98", "Windows ME", "Windows NT", "Windows 2000", "Windows XP", "Windows .Net Server", "Windows Vista"};
			LMDSIWindows95 = false;
			LMDSIWindows98 = false;
			LMDSIWindowsNT = false;
			LMDSIWindows2000 = false;
			LMDSIWindows2000AdvancedServer = false;
			LMDSIWindowsME = false;
			LMDSIWindowsXP = false;
			LMDSIWindowsXPHome = false;
			LMDSIWindowsXPProf = false;
			LMDSINETServer = false;
			LMDSIWindowsExtension = false;
			LMDSIWindowsXPServer = false;
			LMDSIWindowsVista = false;
			LMDSIWindowsXPTabletEdition = false;
			LMDSIWindowXPMediaCenterEdition = false;
			LMDSIWindowsNTUp = false;
			LMDSIWindows2000Up = false;
			LMDSIWindowsXPUp = false;
			LMDSIWindowsXPSP2 = false;
			LMDSIWindowsXPSP3 = false;
			LMDSIWindowsXPSP2Up = false;
			LMDSIWindows2003Up = false;
			LMDSIWindowsVistaUp = false;
			nt();
		}
		/// <summary>
		/// Returns the caption text rectangle inside aRect, which LMDNCCalcDrawingArea has already
		/// cut down to the caption strip. It shrinks the rectangle from the right for caption
		/// buttons and from the left for an icon, and adds NC_HASICON and NC_ISICONIC to sflag for
		/// the caller to read.
		/// </summary>
		internal static Borland.Vcl.Types.TRect LMDNCCalcTextArea(uint Wnd, [In] Borland.Vcl.Types.TRect aRect, int Style, int ExStyle, ref ushort sflag)
		{
			Borland.Vcl.Types.TRect Result;
			byte NCBorder = 0;
			int Size = 0;
			bool Temp = false;
			// An empty rectangle is what the caller gets for a window that does not exist or is
			// hidden.
			Result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			// A single-pass loop, used only to group the body; it never repeats.
			do
			{
				if((Borland.Vcl.Windows.Unit.IsWindow(Wnd) != (LongBool)0) && (Borland.Vcl.Windows.Unit.IsWindowVisible(Wnd) != (LongBool)0))
				{
					// Bit 4 is NC_SMALLCAPTION, which LMDNCCalcDrawingArea sets before this call.
					// With it set, the narrower small button width is used.
					Temp = (4 & sflag) == 4;
					NCBorder = (byte)(LMDNCFIXBORDERWIDTH());
					Size = LMDNCBITMAPWIDTH();
					if(Temp)
						Size = LMDNCSMALLBITMAPWIDTH();
					Result = aRect;
					// Style bit 524288 selects the full layout with buttons and icon. Without it,
					// only the left inset in the else branch applies.
					if((524288 & Style) == 524288)
					{
						// Old-style controls remove just two borders. New-style controls remove
						// one button plus three borders, but not when the window is minimized.
						// Example: Size 18 and NCBorder 1 take 21 pixels off Right.
						if(!Borland.Vcl.Controls.Unit.NewStyleControls)
							Result.Right = Result.Right - 2 * NCBorder;
						else
							if(Borland.Vcl.Windows.Unit.IsIconic(Wnd) == (LongBool)0)
								Result.Right = Result.Right - (Size + 3 * NCBorder);
						// An icon is reserved for style bit 262144 on a normal-size caption, or
						// for caller flag 32, or, with old-style controls, for all bits of the
						// mask -2138570752 or ExStyle bit 128.
						if((((262144 & Style) == 262144 && !Temp) || (32 & sflag) == 32) || (!Borland.Vcl.Controls.Unit.NewStyleControls && (-2138570752 & Style) == -2138570752 || !Borland.Vcl.Controls.Unit.NewStyleControls && (128 & ExStyle) == 128))
						{
							// Recorded so that LMDNCCalcDrawingArea can pull its drawing
							// rectangle's left edge to the text start.
							sflag = (ushort)(sflag | NC_HASICON);
							// New style: skip the small icon and a sizing frame, plus one border
							// when not minimized. A minimized window instead gets NC_ISICONIC,
							// which makes the caller trim the bottom.
							if(Borland.Vcl.Controls.Unit.NewStyleControls)
							{
								Result.Left = Result.Left + (LMDNCCAPTIONICONWIDTH() + LMDNCSIZEBORDERWIDTH());
								if(Borland.Vcl.Windows.Unit.IsIconic(Wnd) == (LongBool)0)
									Result.Left = Result.Left + NCBorder;
								else
									sflag = (ushort)(sflag | NC_ISICONIC);
							}
							else
							{
								// Old style reserves the icon plus two fixed borders.
								Result.Left = Result.Left + (LMDNCCAPTIONICONWIDTH() + 2 * NCBorder);
							}
						}
						// Style bits 131072 and 65536 reserve button room. New style always takes
						// two button widths if either bit is set. Old style takes one width per
						// bit: with Size 18 and one bit, 36 versus 18.
						if((131072 & Style) == 131072 || (65536 & Style) == 65536)
						{
							if(Borland.Vcl.Controls.Unit.NewStyleControls)
							{
								// This is the new-style case.
								Result.Right = Result.Right - 2 * Size;
							}
							else
							{
								Result.Right = Result.Right - (((131072 & Style) == 131072 ? 1 : 0) * Size + ((65536 & Style) == 65536 ? 1 : 0) * Size);
							}
						}
						else
							if((1024 & ExStyle) == 1024)
							{
								// ExStyle bit 1024 is taken only when neither button bit is set.
								// It reserves one button width, plus one border on new-style
								// controls.
								if(Borland.Vcl.Controls.Unit.NewStyleControls)
									Result.Right = Result.Right - NCBorder;
								Result.Right = Result.Right - Size;
							}
						// New style with ExStyle bit 128 insets the text by 4 borders on the left,
						// 3 at the top and 2 on the right.
						if(Borland.Vcl.Controls.Unit.NewStyleControls && (128 & ExStyle) == 128)
						{
							Result.Left = Result.Left + NCBorder * 4;
							Result.Top = Result.Top + NCBorder * 3;
							Result.Right = Result.Right - NCBorder * 2;
						}
					}
					else
					{
						// Without style bit 524288, the only left inset is two borders. Old-style
						// controls also lose one border plus one width per button bit on the
						// right.
						Result.Left = Result.Left + NCBorder * 2;
						if(!Borland.Vcl.Controls.Unit.NewStyleControls)
						{
							Result.Right = Result.Right - (NCBorder);
							Result.Right = Result.Right - (((131072 & Style) == 131072 ? 1 : 0) * Size + ((65536 & Style) == 65536 ? 1 : 0) * Size);
						}
					}
					// If nothing moved the left edge, the text is still pushed in two borders so
					// it never starts flush with the strip.
					if(aRect.Left == Result.Left)
						Result.Left = Result.Left + 2 * NCBorder;
				}
			}
			while(false);
			return Result;
		}
		/// <summary>
		/// Computes dRecT, the caption strip in window coordinates starting at 0,0, and rText, the
		/// text area inside it. sflag carries caller bits in and icon and caption bits out. Because
		/// bits are only ever ORed in, a caller reusing one sflag word must reset it between
		/// windows.
		/// </summary>
		public static void LMDNCCalcDrawingArea(uint Handle, ref Borland.Vcl.Types.TRect dRecT, ref Borland.Vcl.Types.TRect rText, ref ushort sflag)
		{
			byte adjusted = 0;
			int Style = 0;
			int ExStyle = 0;
			Style = Borland.Vcl.Windows.Unit.GetWindowLong(Handle, Borland.Vcl.Windows.Unit.GWL_STYLE);
			ExStyle = Borland.Vcl.Windows.Unit.GetWindowLong(Handle, Borland.Vcl.Windows.Unit.GWL_EXSTYLE);
			adjusted = 0;
			// Only the width of the window rectangle is kept. The strip starts at 0,0 and is one
			// caption tall.
			Borland.Vcl.Windows.Unit.GetWindowRect(Handle, out dRecT);
			dRecT = Borland.Vcl.Types.Unit.Rect(0, 0, dRecT.Right - dRecT.Left, LMDNCCAPTIONHEIGHT());
			// ExStyle bit 128 with new-style controls switches to the small caption height. It
			// sets NC_SMALLCAPTION, which LMDNCCalcTextArea reads to pick the small button width,
			// so this has to happen before that call.
			if(((ExStyle & 128) == 128) && Borland.Vcl.Controls.Unit.NewStyleControls)
			{
				dRecT = Borland.Vcl.Types.Unit.Rect(0, 0, dRecT.Right, LMDNCSMALLCAPTIONHEIGHT());
				sflag = (ushort)(sflag | NC_SMALLCAPTION);
			}
			// Each 'adjusted == 0' test makes the border rules a first-match chain, so exactly one
			// border adjustment applies. The checks come in this order: caller flag 32 on old
			// style, style bit 262144, ExStyle bit 1, old-style ExStyle bit 128, and finally a
			// default of three fixed borders.
			if(adjusted == 0)
				if(!Borland.Vcl.Controls.Unit.NewStyleControls && (32 & sflag) == 32)
				{
					ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH(), LMDNCFIXBORDERHEIGHT(), -LMDNCFIXBORDERWIDTH(), -LMDNCFIXBORDERWIDTH());
					adjusted = 1;
				}
			if(adjusted == 0)
				if((Style & 262144) == 262144)
				{
					ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref dRecT, LMDNCSIZEBORDERWIDTH(), LMDNCSIZEBORDERHEIGHT(), -LMDNCSIZEBORDERWIDTH(), LMDNCSIZEBORDERHEIGHT() - LMDNCFIXBORDERHEIGHT());
					if(!Borland.Vcl.Controls.Unit.NewStyleControls)
						dRecT.Bottom = dRecT.Bottom - LMDNCFIXBORDERWIDTH();
					adjusted = 1;
				}
			if(adjusted == 0)
				if((ExStyle & 1) == 1)
				{
					ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref dRecT, LMDNCDLGBORDERWIDTH(), LMDNCDLGBORDERHEIGHT(), -LMDNCDLGBORDERWIDTH(), LMDNCDLGBORDERHEIGHT() - LMDNCFIXBORDERHEIGHT());
					adjusted = 1;
				}
			if(adjusted == 0)
				if(!Borland.Vcl.Controls.Unit.NewStyleControls && (ExStyle & 128) == 128)
				{
					ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH(), LMDNCFIXBORDERHEIGHT(), -LMDNCFIXBORDERWIDTH(), -LMDNCFIXBORDERWIDTH());
					adjusted = 1;
				}
			// Reached only when no earlier rule matched.
			if(adjusted == 0)
				ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH() * 3, LMDNCFIXBORDERHEIGHT() * 3, -LMDNCFIXBORDERWIDTH() * 3, LMDNCFIXBORDERHEIGHT() * 2);
			// The text area is measured from the already-inset strip. This call may add NC_HASICON
			// and NC_ISICONIC, which the steps below read.
			rText = LMDNCCalcTextArea(Handle, dRecT, Style, ExStyle, ref sflag);
			// A minimized window loses one fixed border from the bottom of the strip.
			if((sflag & NC_ISICONIC) == NC_ISICONIC)
				dRecT.Bottom = dRecT.Bottom - LMDNCFIXBORDERHEIGHT();
			// The text rectangle always ends at the same bottom as the strip, including after that
			// trim.
			rText.Bottom = dRecT.Bottom;
			// Caller flag NC_ADJUSTRIGHT trims the strip so it ends where the text ends, leaving
			// out the button area.
			if((sflag & NC_ADJUSTRIGHT) == NC_ADJUSTRIGHT)
				dRecT.Right = rText.Right;
			// With an icon, the strip starts at the text start, and the text moves two more
			// borders right. New-style controls do this only when the caller asked for
			// NC_ADJUSTLEFT.
			if((sflag & NC_HASICON) == NC_HASICON)
				if(((sflag & NC_ADJUSTLEFT) == NC_ADJUSTLEFT) || !Borland.Vcl.Controls.Unit.NewStyleControls)
				{
					dRecT.Left = rText.Left;
					rText.Left = rText.Left + 2 * LMDNCFIXBORDERWIDTH();
				}
		}
		/// <summary>
		/// Each of these helpers is a single GetSystemMetrics read, taken fresh on every call, so
		/// the results follow the current system settings.
		/// </summary>
		public static int LMDNCBITMAPHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSIZE);
			return Result;
		}
		public static int LMDNCBITMAPWIDTH()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSIZE);
			return Result;
		}
		public static int LMDNCCAPTIONHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYCAPTION);
			return Result;
		}
		public static int LMDNCDLGBORDERWIDTH()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXDLGFRAME);
			return Result;
		}
		public static int LMDNCDLGBORDERHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYDLGFRAME);
			return Result;
		}
		public static int LMDNCFIXBORDERWIDTH()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXBORDER);
			return Result;
		}
		public static int LMDNCFIXBORDERHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYBORDER);
			return Result;
		}
		public static int LMDNCSIZEBORDERWIDTH()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSIZEFRAME);
			return Result;
		}
		public static int LMDNCSIZEBORDERHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSIZEFRAME);
			return Result;
		}
		/// <summary>
		/// Fixed border plus sizing frame minus one. For example, 1 + 4 - 1 gives 4.
		/// </summary>
		public static int LMDNCBORDERWIDTH()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXBORDER) + Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSIZEFRAME) - 1;
			return Result;
		}
		public static int LMDNCBORDERHEIGHT()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYBORDER) + Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSIZEFRAME) - 1;
			return Result;
		}
		/// <summary>
		/// The small-caption helpers below fall back to their full-size versions when
		/// NewStyleControls is off.
		/// </summary>
		public static int LMDNCSMALLCAPTIONHEIGHT()
		{
			int Result = 0;
			if(Borland.Vcl.Controls.Unit.NewStyleControls)
				Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSMCAPTION);
			else
				Result = LMDNCCAPTIONHEIGHT();
			return Result;
		}
		public static int LMDNCSMALLBITMAPHEIGHT()
		{
			int Result = 0;
			if(Borland.Vcl.Controls.Unit.NewStyleControls)
				Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSMSIZE);
			else
				Result = LMDNCBITMAPHEIGHT();
			return Result;
		}
		public static int LMDNCSMALLBITMAPWIDTH()
		{
			int Result = 0;
			if(Borland.Vcl.Controls.Unit.NewStyleControls)
				Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSMSIZE);
			else
				Result = LMDNCBITMAPWIDTH();
			return Result;
		}
		public static int LMDNCCAPTIONICONHEIGHT()
		{
			int Result = 0;
			if(Borland.Vcl.Controls.Unit.NewStyleControls)
				Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSMICON);
			else
				Result = LMDNCBITMAPHEIGHT();
			return Result;
		}
		public static int LMDNCCAPTIONICONWIDTH()
		{
			int Result = 0;
			if(Borland.Vcl.Controls.Unit.NewStyleControls)
				Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSMICON);
			else
				Result = LMDNCBITMAPWIDTH();
			return Result;
		}
		/// <summary>
		/// Creates a display device context, tests the RC_STRETCHBLT raster capability bit, and
		/// deletes the context in finally, so it is released even if the query throws.
		/// </summary>
		public static bool LMDSIStretchBltPossible()
		{
			bool Result = false;
			uint dc = 0;
			dc = Borland.Vcl.Windows.Unit.CreateDC("Display", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
			try
			{
				Result = (Borland.Vcl.Windows.Unit.GetDeviceCaps(dc, Borland.Vcl.Windows.Unit.RASTERCAPS) & Borland.Vcl.Windows.Unit.RC_STRETCHBLT) == Borland.Vcl.Windows.Unit.RC_STRETCHBLT;
			}
			finally
			{
				Borland.Vcl.Windows.Unit.DeleteDC(dc);
			}
			return Result;
		}
		/// <summary>
		/// SPI_GETFONTSMOOTHING writes a BOOL into Temp. Any nonzero value counts as enabled.
		/// </summary>
		public static bool LMDSIFontSmoothing()
		{
			bool Result = false;
			LongBool Temp = default(LongBool);
			Borland.Vcl.Windows.Unit.SystemParametersInfo(Borland.Vcl.Windows.Unit.SPI_GETFONTSMOOTHING, 0, ref Temp, 0);
			Result = (uint)(int)Temp != 0;
			return Result;
		}
		public static byte LMDSIColorDepth()
		{
			byte Result = 0;
			uint dc = 0;
			dc = Borland.Vcl.Windows.Unit.CreateDC("Display", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
			try
			{
				// Bits per pixel times colour planes, for example 32 × 1 = 32. The product is
				// narrowed to a byte.
				Result = (byte)(Borland.Vcl.Windows.Unit.GetDeviceCaps(dc, Borland.Vcl.Windows.Unit.BITSPIXEL) * Borland.Vcl.Windows.Unit.GetDeviceCaps(dc, Borland.Vcl.Windows.Unit.PLANES));
			}
			finally
			{
				Borland.Vcl.Windows.Unit.DeleteDC(dc);
			}
			return Result;
		}
		/// <summary>
		/// The screen saver timeout comes back in seconds and is turned into whole minutes by
		/// integer division: 600 gives 10 and 90 gives 1.
		/// </summary>
		public static int LMDSIScreenSaverDelay()
		{
			int Result = 0;
			int Temp = 0;
			Borland.Vcl.Windows.Unit.SystemParametersInfo(Borland.Vcl.Windows.Unit.SPI_GETSCREENSAVETIMEOUT, 0, ref Temp, 0);
			Result = Temp / 60;
			return Result;
		}
		public static bool LMDSINumLock()
		{
			bool Result = false;
			// GetKeyState keeps the toggle state in bit 0. Only the low byte is kept, and the
			// result is true when that byte is exactly 1. Virtual key 144 is used here, and 20 and
			// 145 in the two methods below.
			Result = (byte)Borland.Vcl.Windows.Unit.GetKeyState(144) == 1;
			return Result;
		}
		public static bool LMDSICapsLock()
		{
			bool Result = false;
			Result = (byte)Borland.Vcl.Windows.Unit.GetKeyState(20) == 1;
			return Result;
		}
		public static bool LMDSIScrollLock()
		{
			bool Result = false;
			Result = (byte)Borland.Vcl.Windows.Unit.GetKeyState(145) == 1;
			return Result;
		}
		/// <summary>
		/// Returns false when GetVersionExA fails. The size field is set first, because the call
		/// needs it to know which structure layout it was given.
		/// </summary>
		public static bool ZALNETORGetOSVersionInfoEx(ref TOSVERSIONINFOEX AVerInfo)
		{
			bool Result = false;
			Result = true;
			AVerInfo.dwOSVersionInfoSize = (uint)(Marshal.SizeOf(typeof(TOSVERSIONINFOEX)));
			if(ZALNETORGetVersionExA(ref AVerInfo) == (LongBool)0)
				Result = false;
			return Result;
		}
		/// <summary>
		/// Queries the version on every call and returns one field of it. The result is 0 when the
		/// query fails or typ has no case; the service pack, suite and product fields are widened
		/// from their smaller types.
		/// </summary>
		internal static uint ZALNETORGetVersionInfo(TLMDVersionInfoTypes typ)
		{
			uint Result = 0;
			TOSVERSIONINFOEX TOSVersion = default(TOSVERSIONINFOEX);
			Result = 0;
			TOSVersion.dwOSVersionInfoSize = (uint)(Marshal.SizeOf(typeof(TOSVERSIONINFOEX)));
			if(ZALNETORGetVersionExA(ref TOSVersion) != (LongBool)0)
				switch(typ)
				{
					case TLMDVersionInfoTypes.viMajorVersion :
					{
						Result = TOSVersion.dwMajorVersion;
						break;
					}

					case TLMDVersionInfoTypes.viMinorVersion :
					{
						Result = TOSVersion.dwMinorVersion;
						break;
					}

					case TLMDVersionInfoTypes.viPlatformID :
					{
						Result = TOSVersion.dwPlatformId;
						break;
					}

					case TLMDVersionInfoTypes.viBuildNumber :
					{
						Result = TOSVersion.dwBuildNumber;
						break;
					}

					case TLMDVersionInfoTypes.viSPMajor :
					{
						Result = TOSVersion.wServicePackMajor;
						break;
					}

					case TLMDVersionInfoTypes.viSPMinor :
					{
						Result = TOSVersion.wServicePackMinor;
						break;
					}

					case TLMDVersionInfoTypes.viSuiteMask :
					{
						Result = TOSVersion.wSuiteMask;
						break;
					}

					case TLMDVersionInfoTypes.viProductType :
					{
						Result = TOSVersion.wProductType;
						break;
					}
				}
			return Result;
		}
		/// <summary>
		/// Sets the size field from the marshaled size of the structure, as GetVersionEx expects.
		/// </summary>
		internal static void InitOSVersionInfo(ref Borland.Vcl.Windows._OSVERSIONINFO VI)
		{
			VI.dwOSVersionInfoSize = (uint)(Marshal.SizeOf((VI.GetType())));
		}
		/// <summary>
		/// Several of the following readers take the SysUtils Win32* values rather than calling
		/// GetVersionEx themselves.
		/// </summary>
		public static ushort LMDSIMajorVersionNr()
		{
			ushort Result = 0;
			Result = (ushort)Borland.Vcl.SysUtils.Unit.Win32MajorVersion;
			return Result;
		}
		public static ushort LMDSIMinorVersionNr()
		{
			ushort Result = 0;
			Result = (ushort)Borland.Vcl.SysUtils.Unit.Win32MinorVersion;
			return Result;
		}
		/// <summary>
		/// Narrowed from uint, through ZALNETORGetVersionInfo. It is 0 if the version query fails.
		/// </summary>
		public static ushort LMDSIProductType()
		{
			ushort Result = 0;
			Result = (ushort)ZALNETORGetVersionInfo(TLMDVersionInfoTypes.viProductType);
			return Result;
		}
		internal static ushort LMDSISuiteMask()
		{
			ushort Result = 0;
			Result = (ushort)ZALNETORGetVersionInfo(TLMDVersionInfoTypes.viSuiteMask);
			return Result;
		}
		public static ushort LMDSIVIPlatformID()
		{
			ushort Result = 0;
			Result = (ushort)ZALNETORGetVersionInfo(TLMDVersionInfoTypes.viPlatformID);
			return Result;
		}
		public static ushort LMDSIBuildNr()
		{
			ushort Result = 0;
			Result = (ushort)(Borland.Vcl.SysUtils.Unit.Win32BuildNumber);
			return Result;
		}
		public static string LMDSIVersionString()
		{
			string Result = null;
			Result = Borland.Vcl.SysUtils.Unit.Win32CSDVersion;
			return Result;
		}
		/// <summary>
		/// dwLength must hold the structure size before the call. The call's return value is not
		/// checked, so after a failure the fields keep whatever the caller passed in, which is the
		/// zeroed default in every reader below.
		/// </summary>
		internal static void GetMemoryStatus(ref TMemoryStatusEx MS)
		{
			MS.dwLength = (uint)(Marshal.SizeOf(MS));
			GlobalMemoryStatusEx(ref MS);
		}
		/// <summary>
		/// Each LMDSIMem* reader takes its own snapshot, so two of them called one after the other
		/// can disagree. The load figure is narrowed to a byte.
		/// </summary>
		public static byte LMDSIMemLoaded()
		{
			byte Result = 0;
			TMemoryStatusEx dwMemoryLoad = default(TMemoryStatusEx);
			GetMemoryStatus(ref dwMemoryLoad);
			Result = (byte)(dwMemoryLoad.dwMemoryLoad);
			return Result;
		}
		/// <summary>
		/// Totals and free amounts are in bytes, read from the 64-bit QuadPart of each field.
		/// </summary>
		public static long LMDSIMemTotal()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = Temp.ullTotalPhys.QuadPart;
			return Result;
		}
		public static long LMDSIMemFree()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = Temp.ullAvailPhys.QuadPart;
			return Result;
		}
		public static long LMDSIMemPageFree()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = (Temp.ullAvailPageFile.QuadPart);
			return Result;
		}
		public static long LMDSIMemPageTotal()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = (Temp.ullTotalPageFile.QuadPart);
			return Result;
		}
		public static long LMDSIMemVirtFree()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = (Temp.ullAvailVirtual.QuadPart);
			return Result;
		}
		public static long LMDSIMemVirtExtended()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = Temp.ullAvailExtendedVirtual.QuadPart;
			return Result;
		}
		public static long LMDSIMemVirtTotal()
		{
			long Result = 0;
			TMemoryStatusEx Temp = default(TMemoryStatusEx);
			GetMemoryStatus(ref Temp);
			Result = (Temp.ullTotalVirtual.QuadPart);
			return Result;
		}
		public static bool LMDSIOLDWindowsNT()
		{
			bool Result = false;
			// The low byte of GetVersion is the major version number. For example, NT 3.51 gives
			// 3, which is below 4, so the result is true; it is never true unless InitVersions
			// found the NT platform.
			if(LMDSIWindowsNT && ((byte)(Borland.Vcl.Windows.Unit.GetVersion()) < 4))
				Result = true;
			else
				Result = false;
			return Result;
		}
		public static uint LMDSIPlatformID()
		{
			uint Result = 0;
			Result = (uint)Borland.Vcl.SysUtils.Unit.Win32Platform;
			return Result;
		}
		/// <summary>
		/// Starts from the localized "unknown" string and replaces it only for the three platform
		/// ids listed. Every VER_PLATFORM_WIN32_WINDOWS id gives the same text; InitVersions is
		/// where the finer split is made.
		/// </summary>
		public static string LMDSIPlatformStr()
		{
			string Result = null;
			Borland.Vcl.Windows._OSVERSIONINFO VersionInfo = default(Borland.Vcl.Windows._OSVERSIONINFO);
			Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
			InitOSVersionInfo(ref VersionInfo);
			Borland.Vcl.Windows.Unit.GetVersionEx(ref VersionInfo);
			switch(VersionInfo.dwPlatformId)
			{
				case Borland.Vcl.Windows.Unit.VER_PLATFORM_WIN32s :
				{
					Result = "Win32s";
					break;
				}

				case Borland.Vcl.Windows.Unit.VER_PLATFORM_WIN32_WINDOWS :
				{
					Result = "Windows 95";
					break;
				}

				case Borland.Vcl.Windows.Unit.VER_PLATFORM_WIN32_NT :
				{
					Result = "Windows NT";
					break;
				}
			}
			return Result;
		}
		/// <summary>
		/// The processor count is narrowed to a byte, so 256 processors would read as 0.
		/// </summary>
		public static byte LMDSIProcessorCount()
		{
			byte Result = 0;
			Borland.Vcl.Windows._SYSTEM_INFO SystemInfo;
			Borland.Vcl.Windows.Unit.GetSystemInfo(out SystemInfo);
			Result = (byte)(SystemInfo.dwNumberOfProcessors);
			return Result;
		}
		/// <summary>
		/// Known processor types get fixed names. The MIPS cases print the type number itself, so
		/// 4000 gives "Mips R4000", and any other type is returned as its bare number.
		/// </summary>
		public static string LMDSIProcessorTypeStr()
		{
			string Result = null;
			Borland.Vcl.Windows._SYSTEM_INFO SystemInfo;
			Borland.Vcl.Windows.Unit.GetSystemInfo(out SystemInfo);
			switch(SystemInfo.dwProcessorType)
			{
				case Borland.Vcl.Windows.Unit.PROCESSOR_INTEL_386 :
				{
					Result = "Intel 386";
					break;
				}

				case Borland.Vcl.Windows.Unit.PROCESSOR_INTEL_486 :
				{
					Result = "Intel 486";
					break;
				}

				case Borland.Vcl.Windows.Unit.PROCESSOR_INTEL_PENTIUM :
				{
					Result = "Intel Pentium";
					break;
				}

				case 2000 :
				{
					Result = "Mips R" + Borland.Vcl.SysUtils.Unit.IntToStr((long)(SystemInfo.dwProcessorType));
					break;
				}

				case 3000 :
				{
					Result = "Mips R" + Borland.Vcl.SysUtils.Unit.IntToStr((long)(SystemInfo.dwProcessorType));
					break;
				}

				case Borland.Vcl.Windows.Unit.PROCESSOR_MIPS_R4000 :
				{
					Result = "Mips R" + Borland.Vcl.SysUtils.Unit.IntToStr((long)(SystemInfo.dwProcessorType));
					break;
				}

				case Borland.Vcl.Windows.Unit.PROCESSOR_ALPHA_21064 :
				{
					Result = "Alpha 21064";
					break;
				}

				default:
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr((long)(SystemInfo.dwProcessorType));
					break;
				}

			}
			return Result;
		}
		public static ushort LMDSIFreeSysRes()
		{
			ushort Result = 0;
			return Result;
		}
		public static ushort LMDSIFreeGDIRes()
		{
			ushort Result = 0;
			return Result;
		}
		public static ushort LMDSIFreeUserRes()
		{
			ushort Result = 0;
			return Result;
		}
		/// <summary>
		/// Returns all-zero sizes with only ditype filled when the drive type is 0 or 1. Above
		/// that, it reads the cluster layout and the total and free space.
		/// </summary>
		public static TLMDDriveInfo LMDSIDriveInfo([In] string aDrive)
		{
			TLMDDriveInfo Result = default(TLMDDriveInfo);
			string localrootdir = null;
			Result.diTotalSpace = 0;
			Result.diFreeSpace = 0;
			Result.diSectorsPerCluster = 0;
			Result.diBytesPerSector = 0;
			Result.ditype = Borland.Vcl.Windows.Unit.GetDriveType(ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(aDrive));
			if(Result.ditype > 1)
			{
				// The first three characters, upper-cased, form the root, for example "c:\data"
				// becomes "C:\".
				localrootdir = Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Delphi.System.Unit.Copy(aDrive, 1, 3));
				uint dummy;
				Borland.Vcl.Windows.Unit.GetDiskFreeSpace(localrootdir, out Result.diSectorsPerCluster, out Result.diBytesPerSector, out dummy, out dummy);
				// DiskSize and DiskFree take a drive number counted from 'A' as 1, so 'C' (67)
				// minus 64 gives 3.
				Result.diTotalSpace = Borland.Vcl.SysUtils.Unit.DiskSize((byte)((byte)(localrootdir[0])-64));
				Result.diFreeSpace = Borland.Vcl.SysUtils.Unit.DiskFree((byte)((byte)(localrootdir[0])-64));
			}
			return Result;
		}
		/// <summary>
		/// Replaces the list's contents with every logical drive root. A null list is ignored.
		/// </summary>
		public static void LMDSIDriveList(TStringList aList)
		{
			int i = 0;
			int dummy = 0;
			string[] dr = null;
			if(aList != null)
			{
				aList.Clear();
				dr = Environment.GetLogicalDrives();
				i = dr.Length - 1;
				for(dummy = 0; dummy <= i; dummy++)
					aList.Add(dr[dummy]);
			}
		}
		/// <summary>
		/// Maps a GetDriveType value, 0 through 6, to a localized label. Any other value gets the
		/// "unknown" text.
		/// </summary>
		public static string LMDSIDriveTypeStr(uint aType)
		{
			string Result = null;
			switch(aType)
			{
				case 0 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
					break;
				}

				case 1 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_NOROOTDIR");
					break;
				}

				case 2 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOVABLE");
					break;
				}

				case 3 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FIXEDDRIVE");
					break;
				}

				case 4 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOTE");
					break;
				}

				case 5 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_CDROM");
					break;
				}

				case 6 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_RAMDISK");
					break;
				}

				default:
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
					break;
				}

			}
			return Result;
		}
		/// <summary>
		/// Rebuilds the path one component at a time, taking each name as stored on disk. The
		/// recursion ends at the root ("C:\" or "/"), which is returned without its trailing
		/// delimiter: "C:\" becomes "C:", "/" becomes "".
		/// </summary>
		internal static string ZALNETORGetLongPathName([In] string PathName)
		{
			string Result = null;
			TSearchRec SearchRec = default(TSearchRec);
			// FindResult first holds the part after the drive, so "c:\a\b" gives "\a\b".
			string DriveString = Borland.Vcl.SysUtils.Unit.ExtractFileDrive(PathName);
			string FindResult = Borland.Delphi.System.Unit.Copy(PathName, (DriveString == null ? 0 : DriveString.Length) + 1, (PathName == null ? 0 : PathName.Length));
			do
			{
				// The base case: only the drive or root remains. The path is returned as given,
				// minus one trailing separator.
				if(((Borland.Delphi.System.Unit.CompareStr(FindResult, System.String.Empty) == 0) || (Borland.Delphi.System.Unit.CompareStr(FindResult, System.IO.Path.DirectorySeparatorChar.ToString()) == 0)))
				{
					Result = PathName;
					if(Result[Result.Length - 1] == System.IO.Path.DirectorySeparatorChar)
						Borland.Delphi.System.Unit.Delete(ref Result, Result.Length, 1);
				}
				else
				{
					// Resolves the parent first, so "c:\a\b" recurses to "c:\a" and then "c:\",
					// which returns "c:". Each level then appends its own name.
					FindResult = ZALNETORGetLongPathName(Borland.Vcl.SysUtils.Unit.ExtractFileDir(PathName));
					// When FindFirst succeeds, the name stored on disk is used, so a short 8.3
					// form is replaced by its long form. The search handle is closed straight
					// away.
					if(Borland.Vcl.SysUtils.Unit.FindFirst(PathName, Borland.Vcl.SysUtils.Unit.faAnyFile, ref SearchRec) == 0)
					{
						Result = FindResult + System.IO.Path.DirectorySeparatorChar + SearchRec.FindData.cFileName;
						Borland.Vcl.SysUtils.Unit.FindClose(ref SearchRec);
					}
					else
					{
						// When the entry cannot be found, the name is kept as written in the
						// input.
						Result = FindResult + System.IO.Path.DirectorySeparatorChar + Borland.Vcl.SysUtils.Unit.ExtractFileName(PathName);
					}
				}
			}
			while(false);
			return Result;
		}
		/// <summary>
		/// Passes GetTempPath through ZALNETORGetLongPathName, so short components in the temp path
		/// come back in long form.
		/// </summary>
		public static string LMDSITempPath()
		{
			string Result = null;
			Result = ZALNETORGetLongPathName(System.IO.Path.GetTempPath());
			return Result;
		}
		/// <summary>
		/// Appends "name=value" lines for every environment variable without clearing the list
		/// first. A null list is ignored.
		/// </summary>
		public static void LMDSIEnvironment(TStringList aList)
		{
			if(aList != null)
				foreach(DictionaryEntry de in Environment.GetEnvironmentVariables()) {aList.Add(de.Key.ToString()+"="+de.Value.ToString());}
		}
		public static string LMDSIWindowsDirectory()
		{
			string Result = null;
			Result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORWindowsDirectory();
			return Result;
		}
		public static string LMDSISystemDirectory()
		{
			string Result = null;
			Result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSystemDirectory();
			return Result;
		}
		/// <summary>
		/// GetTempFileName is called with uUnique 0, which makes Windows create the file and return
		/// its name in the 511-character buffer. An empty string means the call failed.
		/// </summary>
		public static string LMDSITempFile([In] [DefaultParameterValue("tmp")] string prefix)
		{
			string Result = null;
			StringBuilder Temp = new StringBuilder(511);
			// Use preallocated StringBuilder
			if(Borland.Vcl.Windows.Unit.GetTempFileName(ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSITempPath(), prefix, 0, Temp) == 0)
				Result = System.String.Empty;
			else
				Result = Temp.ToString();
			return Result;
		}
		/// <summary>
		/// The key under HKEY_LOCAL_MACHINE depends on LMDSIWindowsNT, which the static constructor
		/// has already set. The key is opened read-only (create = false); if it cannot be opened,
		/// the localized "unknown" text is returned. The registry object is freed in finally.
		/// </summary>
		public static string LMDSIRegisteredCompany()
		{
			string Result = null;
			TRegistry reg = new TRegistry();
			try
			{
				reg.RootKey = Borland.Vcl.Windows.Unit.HKEY_LOCAL_MACHINE;
				string Key = "\\SOFTWARE\\Microsoft\\";
				if(LMDSIWindowsNT)
					Key += "Windows NT";
				else
					Key += "Windows";
				Key += "\\CurrentVersion";
				if(reg.OpenKey(Key, false))
				{
					Result = reg.ReadString("RegisteredOrganization");
					reg.CloseKey();
				}
				else
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
			}
			finally
			{
				reg.Free();
			}
			return Result;
		}
		/// <summary>
		/// Same key choice and fallback as LMDSIRegisteredCompany, but reads the owner value.
		/// </summary>
		public static string LMDSIRegisteredOwner()
		{
			string Result = null;
			TRegistry reg = new TRegistry();
			try
			{
				reg.RootKey = Borland.Vcl.Windows.Unit.HKEY_LOCAL_MACHINE;
				string Key = "\\SOFTWARE\\Microsoft\\";
				if(LMDSIWindowsNT)
					Key += "Windows NT";
				else
					Key += "Windows";
				Key += "\\CurrentVersion";
				if(reg.OpenKey(Key, false))
				{
					Result = reg.ReadString("RegisteredOwner");
					reg.CloseKey();
				}
				else
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
			}
			finally
			{
				reg.Free();
			}
			return Result;
		}
		public static string LMDSIVersionStr()
		{
			string Result = null;
			Borland.Vcl.Windows._OSVERSIONINFO VersionInfo = default(Borland.Vcl.Windows._OSVERSIONINFO);
			InitOSVersionInfo(ref VersionInfo);
			Borland.Vcl.Windows.Unit.GetVersionEx(ref VersionInfo);
			// Formats the major and minor version as "major.minor", for example "5.1".
			Result = Borland.Vcl.SysUtils.Unit.Format("%d.%d", new object[]{VersionInfo.dwMajorVersion, VersionInfo.dwMinorVersion});
			return Result;
		}
		public static double LMDSIVersionNr()
		{
			double Result = 0;
			Borland.Vcl.Windows._OSVERSIONINFO VersionInfo = default(Borland.Vcl.Windows._OSVERSIONINFO);
			InitOSVersionInfo(ref VersionInfo);
			Borland.Vcl.Windows.Unit.GetVersionEx(ref VersionInfo);
			// Adds the minor version to the major as a fraction, dividing it by ZALNETORExp(10,
			// n), where n is the number of decimal digits in the minor version.
			Result = VersionInfo.dwMajorVersion + ((double)VersionInfo.dwMinorVersion / (double)ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(10, Borland.Vcl.SysUtils.Unit.IntToStr((long)(VersionInfo.dwMinorVersion)).Length));
			return Result;
		}
		/// <summary>
		/// An exception while reading the machine name becomes the localized "unknown" text instead
		/// of propagating. LMDSIUserName below does the same.
		/// </summary>
		public static string LMDSIComputerName()
		{
			string Result = null;
			try
			{
				Result = System.Environment.MachineName;
			}
			catch
			{
				Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
			}
			return Result;
		}
		public static string LMDSIUserName()
		{
			string Result = null;
			try
			{
				Result = System.Environment.UserName;
			}
			catch
			{
				Result = Borland.Delphi.System.Unit.GetResourceString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
			}
			return Result;
		}
		public static int LMDSISystemDefaultLanguageID()
		{
			int Result = 0;
			Result = (int)(Borland.Vcl.Windows.Unit.GetSystemDefaultLangID());
			return Result;
		}
		public static string LMDSILanguageNameFromID(int AID)
		{
			string Result = null;
			StringBuilder Buffer = new StringBuilder();
			Buffer.Length = 100;
			Borland.Vcl.Windows.Unit.VerLanguageName((uint)(AID), Buffer, (uint)(Buffer.Length));
			Result = Buffer.ToString();
			return Result;
		}
		public static string LMDSISystemDefaultLanguageName()
		{
			string Result = null;
			Result = LMDSILanguageNameFromID((int)(Borland.Vcl.Windows.Unit.GetSystemDefaultLangID()));
			return Result;
		}
		public static string LMDSIGetTimeZone()
		{
			string Result = null;
			Borland.Vcl.Windows._TIME_ZONE_INFORMATION TimeZoneInfo;
			Borland.Vcl.Windows.Unit.GetTimeZoneInformation(out TimeZoneInfo);
			Result = TimeZoneInfo.StandardName;
			return Result;
		}
		/// <summary>
		/// The bias is in minutes, with UTC = local time + bias, so a zone one hour east of UTC
		/// gives -60.
		/// </summary>
		public static int LMDSIGetTimeZoneBias()
		{
			int Result = 0;
			Borland.Vcl.Windows._TIME_ZONE_INFORMATION TimeZoneInfo;
			Borland.Vcl.Windows.Unit.GetTimeZoneInformation(out TimeZoneInfo);
			Result = TimeZoneInfo.Bias;
			return Result;
		}
		public static int LMDSIIconHeight()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXICON);
			return Result;
		}
		public static int LMDSIIconWidth()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXICON);
			return Result;
		}
		public static int LMDSISmallIconHeight()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSMICON);
			return Result;
		}
		public static int LMDSISmallIconWidth()
		{
			int Result = 0;
			Result = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSMICON);
			return Result;
		}
		/// <summary>
		/// An empty path together with SHGFI_SYSICONINDEX makes SHGetFileInfo return the handle of
		/// the system image list, large or small as aLarge selects, rather than information about a
		/// file.
		/// </summary>
		public static uint LMDSISystemIconListHandle(bool aLarge)
		{
			uint Result = 0;
			int Dummy = 0;
			int t = 0;
			Borland.Vcl.ShellAPI._SHFILEINFO FileInfo = default(Borland.Vcl.ShellAPI._SHFILEINFO);
			t = Marshal.SizeOf((FileInfo.GetType()));
			if(aLarge)
				Dummy = Borland.Vcl.ShellAPI.Unit.SHGFI_LARGEICON;
			else
				Dummy = Borland.Vcl.ShellAPI.Unit.SHGFI_SMALLICON;
			Result = Borland.Vcl.ShellAPI.Unit.SHGetFileInfo(System.String.Empty, 0, out FileInfo, (uint)(t), (uint)(Dummy | Borland.Vcl.ShellAPI.Unit.SHGFI_SYSICONINDEX));
			return Result;
		}
		/// <summary>
		/// Reads the version resource of the running executable on every call. An inf value with no
		/// case returns "".
		/// </summary>
		public static string LMDSIVersionInfo(TLMDVersionInfoType inf)
		{
			string res = "";
			FileVersionInfo v = FileVersionInfo.GetVersionInfo(Borland.Vcl.Forms.Unit.Application.ExeName);
			switch(inf) {
				case TLMDVersionInfoType.viCompany : res = v.CompanyName; break;
				case TLMDVersionInfoType.viName : res = v.ProductName; break;
				case TLMDVersionInfoType.viVersion : res = v.ProductVersion; break;
				case TLMDVersionInfoType.viCopyright : res = v.LegalCopyright; break;
				case TLMDVersionInfoType.viTrademark : res = v.LegalTrademarks; break;
				case TLMDVersionInfoType.viDescription : res = v.FileDescription; break;
				case TLMDVersionInfoType.viComments : res = v.Comments; break;
				case TLMDVersionInfoType.viFileVersionFull : res = Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMajorPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMinorPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FileBuildPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FilePrivatePart); break;
				case TLMDVersionInfoType.viFileVersion : res = Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMajorPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMinorPart); break;
				// The build form looks like "2.3 (Build 45.6)": major.minor, then build.private in
				// brackets.
				case TLMDVersionInfoType.viFileVersionBuild : res = Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMajorPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FileMinorPart)+" (Build "+Borland.Vcl.SysUtils.Unit.IntToStr(v.FileBuildPart)+"."+Borland.Vcl.SysUtils.Unit.IntToStr(v.FilePrivatePart)+")"; break;
			}
			return res;
		}
		/// <summary>
		/// Dispatches one TLMDInfoType to its reader and formats the result as text. Numeric
		/// results are divided by DevideBy first, and DateTimeFormat is used only by the date-time
		/// cases. An inf value with no case returns null.
		/// </summary>
		public static string GetSystemInfoString(TLMDInfoType inf, int DevideBy, string DateTimeFormat)
		{
			uint divisor = 0;
			string Result = null;
			// A DevideBy of 0 becomes 1 so that it never divides by zero. A negative DevideBy
			// turns into a very large unsigned divisor, for example -1 becomes 4294967295, which
			// drives most results to 0.
			divisor = (uint)(DevideBy);
			if(divisor == 0)
			{
				divisor = 1;
			}
			switch(inf)
			{
				case TLMDInfoType.itUser :
				{
					Result = LMDSIUserName();
					break;
				}

				case TLMDInfoType.itWinDir :
				{
					Result = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORWindowsDirectory();
					break;
				}

				case TLMDInfoType.itCurrentDir32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.GetCurrentDir();
					break;
				}

				case TLMDInfoType.itCurrentDiskFree32 :
				{
					TLMDDriveInfo DriveInfo = default(TLMDDriveInfo);
					DriveInfo = LMDSIDriveInfo(Borland.Delphi.System.Unit.Copy(Borland.Vcl.SysUtils.Unit.GetCurrentDir(), 1, 3));
					// The drive is the first three characters of the current directory. Example:
					// 10737418240 free bytes with DevideBy 1048576 prints 10240.
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(DriveInfo.diFreeSpace / divisor);
					break;
				}

				case TLMDInfoType.itCurrentDiskSize32 :
				{
					TLMDDriveInfo DriveInfo = default(TLMDDriveInfo);
					DriveInfo = LMDSIDriveInfo(Borland.Delphi.System.Unit.Copy(Borland.Vcl.SysUtils.Unit.GetCurrentDir(), 1, 3));
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(DriveInfo.diTotalSpace / divisor);
					break;
				}

				case TLMDInfoType.itSystemDir :
				{
					Result = LMDSISystemDirectory();
					break;
				}

				case TLMDInfoType.itReg_Owner32 :
				{
					Result = LMDSIRegisteredOwner();
					break;
				}

				case TLMDInfoType.itReg_Company32 :
				{
					Result = LMDSIRegisteredCompany();
					break;
				}

				case TLMDInfoType.itVersion :
				{
					Result = LMDSIVersionStr();
					break;
				}

				case TLMDInfoType.itColorDepth :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIColorDepth() / divisor);
					break;
				}

				case TLMDInfoType.itScreenSaverDelay :
				{
					// The int minute count is cast to uint before the division, to match the
					// unsigned divisor.
					Result = Borland.Vcl.SysUtils.Unit.IntToStr((uint)LMDSIScreenSaverDelay() / divisor);
					break;
				}

				case TLMDInfoType.itMemSize :
				{
					// For example, 8589934592 bytes divided by 1048576 gives 8192.
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemTotal() / divisor);
					break;
				}

				case TLMDInfoType.itFreeSysRes :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeSysRes() / divisor);
					break;
				}

				case TLMDInfoType.itFreeGDIRes :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeGDIRes() / divisor);
					break;
				}

				case TLMDInfoType.itFreeUserRes :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeUserRes() / divisor);
					break;
				}

				case TLMDInfoType.itComputerName32 :
				{
					Result = LMDSIComputerName();
					break;
				}

				case TLMDInfoType.itMajorVerNr32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr((ushort)(Borland.Vcl.SysUtils.Unit.Win32MajorVersion) / divisor);
					break;
				}

				case TLMDInfoType.itBuildNr32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr((ushort)(Borland.Vcl.SysUtils.Unit.Win32BuildNumber) / divisor);
					break;
				}

				case TLMDInfoType.itMemLoaded32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemLoaded() / divisor);
					break;
				}

				case TLMDInfoType.itMemFree32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemFree() / divisor);
					break;
				}

				case TLMDInfoType.itMemPageFree32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemPageFree() / divisor);
					break;
				}

				case TLMDInfoType.itMemPageTotal32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemPageTotal() / divisor);
					break;
				}

				case TLMDInfoType.itMemVirtFree32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemVirtFree() / divisor);
					break;
				}

				case TLMDInfoType.itMemVirtTotal32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemVirtTotal() / divisor);
					break;
				}

				case TLMDInfoType.itPlatformID32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr((long)(LMDSIPlatformID() / divisor));
					break;
				}

				case TLMDInfoType.itPlatform32 :
				{
					Result = LMDSIPlatformStr();
					break;
				}

				case TLMDInfoType.itProcessorCont32 :
				{
					Result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIProcessorCount() / divisor);
					break;
				}

				case TLMDInfoType.itProcessor32 :
				{
					Result = LMDSIProcessorTypeStr();
					break;
				}

				case TLMDInfoType.itTempPath32 :
				{
					Result = LMDSITempPath();
					break;
				}

				case TLMDInfoType.itDOSVersion :
				{
					Result = "Win32";
					break;
				}

				case TLMDInfoType.itNumLock :
				{
					if(LMDSINumLock())
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
					else
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
					break;
				}

				case TLMDInfoType.itCapsLock :
				{
					if(LMDSICapsLock())
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
					else
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
					break;
				}

				case TLMDInfoType.itScroll :
				{
					if(LMDSIScrollLock())
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
					else
						Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
					break;
				}

				case TLMDInfoType.itCurrentDateTime :
				{
					// DateTimeFormat is handed straight to FormatDateTime, and so is the boot time
					// two cases below.
					Result = Borland.Vcl.SysUtils.Unit.FormatDateTime(DateTimeFormat, Borland.Vcl.SysUtils.Unit.Now());
					break;
				}

				case TLMDInfoType.itProgCompany :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viCompany);
					break;
				}

				case TLMDInfoType.itProgName :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viName);
					break;
				}

				case TLMDInfoType.itProgVersion :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viVersion);
					break;
				}

				case TLMDInfoType.itFileVersion :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersion);
					break;
				}

				case TLMDInfoType.itFileVersionFull :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersionFull);
					break;
				}

				case TLMDInfoType.itFileVersionBuild :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersionBuild);
					break;
				}

				case TLMDInfoType.itProgCopyright :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viCopyright);
					break;
				}

				case TLMDInfoType.itProgTrademark :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viTrademark);
					break;
				}

				case TLMDInfoType.itProgDescription :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viDescription);
					break;
				}

				case TLMDInfoType.itProgComments :
				{
					Result = LMDSIVersionInfo(TLMDVersionInfoType.viComments);
					break;
				}

				case TLMDInfoType.itCPUSpeed :
				{
					// The WMI clock speed is divided like the other numbers, but printed with
					// FloatToStr, so a divisor that does not go evenly gives a fraction.
					Result = Borland.Vcl.SysUtils.Unit.Trim(Borland.Vcl.SysUtils.Unit.FloatToStr((LMDSIGetCPUSpeed() / divisor)));
					break;
				}

				case TLMDInfoType.itTimeElapsedSinceBoot :
				{
					// Elapsed time is in days and is not divided, so 0.5 means twelve hours.
					Result = Borland.Vcl.SysUtils.Unit.Trim(Borland.Vcl.SysUtils.Unit.FloatToStr(LMDSITimeElapsedSinceBoot()));
					break;
				}

				case TLMDInfoType.itLastBootTime :
				{
					Result = Borland.Vcl.SysUtils.Unit.FormatDateTime(DateTimeFormat, LMDSILastBootTime());
					break;
				}

			}
			return Result;
		}
		/// <summary>
		/// Gives the localized label for an info type. The four version types share one label. Any
		/// type without a case, including the two boot-time types, gives "".
		/// </summary>
		public static string LMDSIInfoToString(TLMDInfoType aValue)
		{
			string Result = null;
			switch(aValue)
			{
				case TLMDInfoType.itUser :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_USERNAME");
					break;
				}

				case TLMDInfoType.itWinDir :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_WINDOWSDIR");
					break;
				}

				case TLMDInfoType.itCurrentDir32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_CURRDIR");
					break;
				}

				case TLMDInfoType.itCurrentDiskFree32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESPACE");
					break;
				}

				case TLMDInfoType.itCurrentDiskSize32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_DISKSIZE");
					break;
				}

				case TLMDInfoType.itSystemDir :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_SYSTEMDIR");
					break;
				}

				case TLMDInfoType.itReg_Owner32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDOWNER");
					break;
				}

				case TLMDInfoType.itReg_Company32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDCOMPANY");
					break;
				}

				case TLMDInfoType.itVersion :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_VERSION");
					break;
				}

				case TLMDInfoType.itColorDepth :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_COLORDEPTH");
					break;
				}

				case TLMDInfoType.itScreenSaverDelay :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_SCREENSAVERDELAY");
					break;
				}

				case TLMDInfoType.itMemSize :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYSIZE");
					break;
				}

				case TLMDInfoType.itFreeSysRes :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESYSTEMRESOURCES");
					break;
				}

				case TLMDInfoType.itFreeGDIRes :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEGDIRES");
					break;
				}

				case TLMDInfoType.itFreeUserRes :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEUSERRES");
					break;
				}

				case TLMDInfoType.itComputerName32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPUTERNAME");
					break;
				}

				case TLMDInfoType.itMajorVerNr32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MAJORVERSION");
					break;
				}

				case TLMDInfoType.itBuildNr32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_BUILD");
					break;
				}

				case TLMDInfoType.itMemLoaded32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYLOADED");
					break;
				}

				case TLMDInfoType.itMemFree32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREE");
					break;
				}

				case TLMDInfoType.itMemPageFree32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREEPAGES");
					break;
				}

				case TLMDInfoType.itMemPageTotal32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYTOTALPAGES");
					break;
				}

				case TLMDInfoType.itMemVirtFree32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALFREE");
					break;
				}

				case TLMDInfoType.itMemVirtTotal32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALTOTAL");
					break;
				}

				case TLMDInfoType.itPlatformID32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORMID");
					break;
				}

				case TLMDInfoType.itPlatform32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORM");
					break;
				}

				case TLMDInfoType.itProcessorCont32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSORNUMBER");
					break;
				}

				case TLMDInfoType.itProcessor32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSOR");
					break;
				}

				case TLMDInfoType.itTempPath32 :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_TEMPPATH");
					break;
				}

				case TLMDInfoType.itDOSVersion :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_DOSVERSION");
					break;
				}

				case TLMDInfoType.itNumLock :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_NUMLOCK");
					break;
				}

				case TLMDInfoType.itCapsLock :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_CAPSLOCK");
					break;
				}

				case TLMDInfoType.itScroll :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_SCROLL");
					break;
				}

				case TLMDInfoType.itCurrentDateTime :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_DATETIME");
					break;
				}

				case TLMDInfoType.itProgCompany :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPANYNAME");
					break;
				}

				case TLMDInfoType.itProgName :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTNAME");
					break;
				}

				case TLMDInfoType.itProgVersion :
				case TLMDInfoType.itFileVersion :
				case TLMDInfoType.itFileVersionFull :
				case TLMDInfoType.itFileVersionBuild :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTVERSION");
					break;
				}

				case TLMDInfoType.itProgCopyright :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_LEGALCOPYRIGHT");
					break;
				}

				case TLMDInfoType.itProgTrademark :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_TRADEMARK");
					break;
				}

				case TLMDInfoType.itProgDescription :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_FILEDESCRIPTION");
					break;
				}

				case TLMDInfoType.itProgComments :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMMENTS");
					break;
				}

				case TLMDInfoType.itCPUSpeed :
				{
					Result = Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:IDS_CPUSPEED");
					break;
				}

				default:
				{
					Result = System.String.Empty;
					break;
				}

			}
			return Result;
		}
		/// <summary>
		/// The first GetLocaleInfo call, with size 0, returns the length needed, including the
		/// terminator. That length becomes the buffer capacity for the second call, which fills the
		/// buffer. Default is not read.
		/// </summary>
		internal static string GetLocaleStr(int Locale, int LocaleType, [In] string Default)
		{
			string Result = null;
			StringBuilder Buffer = new StringBuilder() ;
			Buffer.Capacity = Borland.Vcl.Windows.Unit.GetLocaleInfo((uint)(Locale), (uint)(LocaleType), Buffer, 0);
			Borland.Vcl.Windows.Unit.GetLocaleInfo((uint)(Locale), (uint)(LocaleType), Buffer, Buffer.Capacity);
			Result = Buffer.ToString();
			return Result;
		}
		/// <summary>
		/// Maps index 0 to 27 to a locale info code and queries the calling thread's locale. An
		/// index outside that range leaves LocaleType at 0.
		/// </summary>
		public static string ZALNETORGetLocalInfo(int index)
		{
			string Result = null;
			int LocaleType = 0;
			uint Locale = 0;
			Locale = Borland.Vcl.Windows.Unit.GetThreadLocale();
			LocaleType = 0;
			switch(index)
			{
				case 0 :
				{
					LocaleType = 4105;
					break;
				}

				case 1 :
				{
					LocaleType = 25;
					break;
				}

				case 2 :
				{
					LocaleType = 27;
					break;
				}

				case 3 :
				{
					LocaleType = 17;
					break;
				}

				case 4 :
				{
					LocaleType = 4108;
					break;
				}

				case 5 :
				{
					LocaleType = 4109;
					break;
				}

				case 6 :
				{
					LocaleType = 18;
					break;
				}

				case 7 :
				{
					LocaleType = 13;
					break;
				}

				case 8 :
				{
					LocaleType = 28;
					break;
				}

				case 9 :
				{
					LocaleType = 4112;
					break;
				}

				case 10 :
				{
					LocaleType = 35;
					break;
				}

				case 11 :
				{
					LocaleType = 40;
					break;
				}

				case 12 :
				{
					LocaleType = 41;
					break;
				}

				case 13 :
				{
					LocaleType = 20;
					break;
				}

				case 14 :
				{
					LocaleType = 29;
					break;
				}

				case 15 :
				{
					LocaleType = 14;
					break;
				}

				case 16 :
				{
					LocaleType = 16;
					break;
				}

				case 17 :
				{
					LocaleType = 12;
					break;
				}

				case 18 :
				{
					LocaleType = 32;
					break;
				}

				case 19 :
				{
					LocaleType = 22;
					break;
				}

				case 20 :
				{
					LocaleType = 24;
					break;
				}

				case 21 :
				{
					LocaleType = 23;
					break;
				}

				case 22 :
				{
					LocaleType = 81;
					break;
				}

				case 23 :
				{
					LocaleType = 80;
					break;
				}

				case 24 :
				{
					LocaleType = 31;
					break;
				}

				case 25 :
				{
					LocaleType = 15;
					break;
				}

				case 26 :
				{
					LocaleType = 30;
					break;
				}

				case 27 :
				{
					LocaleType = 4099;
					break;
				}

			}
			Result = GetLocaleStr((int)(Locale), LocaleType, System.String.Empty);
			return Result;
		}
		/// <summary>
		/// Runs a WMI query on Win32_Processor. The first Get() counts the results to size the
		/// array, and a second Get() fills it. Only the first object's MaxClockSpeed is read,
		/// parsed with StrToInt and returned as a double.
		/// </summary>
		public static double LMDSIGetCPUSpeed()
		{
			double Result = 0;
			ManagementObjectSearcher mySearcher = new ManagementObjectSearcher(new SelectQuery("Win32_Processor"));
			int processorCount = mySearcher.Get().Count;
			ManagementBaseObject[] MO = new ManagementBaseObject[processorCount];
			mySearcher.Get().CopyTo(MO, 0);
			Result = Borland.Vcl.SysUtils.Unit.StrToInt(MO[0]["MaxClockSpeed"].ToString());
			return Result;
		}
		/// <summary>
		/// Returns the performance counter divided by its frequency, in days, which is the unit
		/// TDateTime uses. For example, 43200 seconds gives 0.5. It returns 0 when
		/// QueryPerformanceFrequency reports no counter.
		/// </summary>
		public static double LMDSITimeElapsedSinceBoot()
		{
			double Result = 0;
			long ll_Freq = 0;
			do
			{
				if(Borland.Vcl.Windows.Unit.QueryPerformanceFrequency(out ll_Freq) != (LongBool)0)
				{
					long Counter;
					Borland.Vcl.Windows.Unit.QueryPerformanceCounter(out Counter);
					Result = (double)(Counter) / (double)(ll_Freq) / 3600 / 24;
				}
				else
				{
					Result = 0;
				}
			}
			while(false);
			return Result;
		}
		/// <summary>
		/// Subtracts the elapsed days from Now. When the elapsed time is 0, meaning no performance
		/// counter, the result stays at TDateTime 0 rather than Now.
		/// </summary>
		public static Borland.Delphi.System.TDateTime LMDSILastBootTime()
		{
			TDateTime Result = (TDateTime)0;
			TDateTime ElapsedTime = (TDateTime)LMDSITimeElapsedSinceBoot();
			do
			{
				if(ElapsedTime > (TDateTime)0)
					Result = (TDateTime)(Borland.Vcl.SysUtils.Unit.Now() - ElapsedTime);
			}
			while(false);
			return Result;
		}
		/// <summary>
		/// Sets the version flags from the SysUtils Win32* values. The single-pass loop only groups
		/// the body. Flags are only set to true here, so running it again never clears any.
		/// </summary>
		internal static void InitVersions()
		{
			do
			{
				if(Borland.Vcl.SysUtils.Unit.Win32Platform == Borland.Vcl.Windows.Unit.VER_PLATFORM_WIN32_WINDOWS)
				{
					// For this platform family the minor number tells the releases apart: 4.90
					// gives ME, a minor of 10 or more gives 98, and anything lower gives 95. Only
					// the ME test checks the major version. None of the '...Up' flags are set on
					// this path.
					if((Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 4) && (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 0x5a))
					{
						ZALNETORSysPlatform = TLMDSysPlatform.pfWinME;
						LMDSIWindowsME = true;
					}
					else
						if(Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 0xa)
						{
							ZALNETORSysPlatform = TLMDSysPlatform.pfWin98;
							LMDSIWindows98 = true;
						}
						else
						{
							ZALNETORSysPlatform = TLMDSysPlatform.pfWin95;
							LMDSIWindows95 = true;
						}
					// The extension flag comes from SPI_GETWINDOWSEXTENSION on this path and is
					// always true on the other.
					LMDSIWindowsExtension = (uint)(int)(Borland.Vcl.Windows.Unit.SystemParametersInfo(Borland.Vcl.Windows.Unit.SPI_GETWINDOWSEXTENSION, 1, IntPtr.Zero, 0)) != 0;
				}
				else
				{
					LMDSIWindowsExtension = true;
					// The NT flag needs the NT platform id exactly. Any other non-Windows-9x id
					// takes this branch but leaves the flag false.
					LMDSIWindowsNT = Borland.Vcl.SysUtils.Unit.Win32Platform == Borland.Vcl.Windows.Unit.VER_PLATFORM_WIN32_NT;
					switch(Borland.Vcl.SysUtils.Unit.Win32MajorVersion)
					{
						case 5 :
						{
							// 5.0 gives Windows 2000. The advanced-server flag needs a suite mask
							// of exactly 2, so a mask with other bits also set does not count.
							if(Borland.Vcl.SysUtils.Unit.Win32MinorVersion == 0)
							{
								LMDSIWindows2000 = true;
								ZALNETORSysPlatform = TLMDSysPlatform.pfWin2K;
								LMDSIWindows2000AdvancedServer = LMDSISuiteMask() == 2;
							}
							else
							{
								LMDSIWindowsXP = true;
								// These are exact string matches on the service pack text. SP2 is
								// also set when SP3 matched, so SP2 means "SP2 or later" within
								// these two.
								LMDSIWindowsXPSP3 = Borland.Delphi.System.Unit.CompareStr(Borland.Vcl.SysUtils.Unit.Win32CSDVersion, "Service Pack 3") == 0;
								LMDSIWindowsXPSP2 = ((LMDSIWindowsXPSP3 || (Borland.Delphi.System.Unit.CompareStr(Borland.Vcl.SysUtils.Unit.Win32CSDVersion, "Service Pack 2") == 0)));
								ZALNETORSysPlatform = TLMDSysPlatform.pfWinXP;
								// A minor version above 1, as in 5.2, means server: the platform
								// becomes pfWinNetServer, and the server flag needs a suite mask
								// of exactly 2. For 5.1 the edition is the first match among the
								// suite bit, the SM_MEDIACENTER metric and metric 86, with Prof
								// when none of them match.
								LMDSIWindowsXPServer = Borland.Vcl.SysUtils.Unit.Win32MinorVersion > 1;
								if(LMDSIWindowsXPServer)
								{
									LMDSINETServer = LMDSISuiteMask() == 2;
									ZALNETORSysPlatform = TLMDSysPlatform.pfWinNetServer;
								}
								else
									// Home carries the personal suite bit (VER_SUITE_PERSONAL) among others.
									if((LMDSISuiteMask() & 0x200) != 0)
										LMDSIWindowsXPHome = true;
									else
										if((Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_MEDIACENTER) != 0))
											LMDSIWindowXPMediaCenterEdition = true;
										else
											if((Borland.Vcl.Windows.Unit.GetSystemMetrics(86) != 0))
												LMDSIWindowsXPTabletEdition = true;
											else
												LMDSIWindowsXPProf = true;
							}
							break;
						}

						case 6 :
						{
							// Any major version 6 is treated as Vista, whatever the minor version.
							LMDSIWindowsVista = true;
							ZALNETORSysPlatform = TLMDSysPlatform.pfWinVista;
							break;
						}

						default:
						{
							// Any other major version, lower or higher, is reported as pfWinNT
							// with no edition flags set.
							ZALNETORSysPlatform = TLMDSysPlatform.pfWinNT;
							break;
						}

					}
					// These cumulative flags combine the major/minor tests with
					// LMDSIWindowsVistaUp, because 6.0 fails a 'minor >= 1' test yet still counts
					// as XP and later. For example, 5.2 sets XPUp, 2003Up and XPSP2Up, while 5.1
					// without SP2 sets only XPUp.
					LMDSIWindows2000Up = Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 5;
					LMDSIWindowsNTUp = LMDSIWindowsNT | LMDSIWindows2000Up;
					LMDSIWindowsVistaUp = Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 6;
					LMDSIWindowsXPUp = (((Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 5) && (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 1))) | LMDSIWindowsVistaUp;
					LMDSIWindows2003Up = (((Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 5) && (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 2))) | LMDSIWindowsVistaUp;
					LMDSIWindowsXPSP2Up = ((LMDSIWindowsXPSP2 | LMDSIWindows2003Up) | LMDSIWindowsVistaUp);
				}
			}
			while(false);
		}
		/// <summary>
		/// Public entry point that runs InitVersions again. Since InitVersions only sets flags,
		/// nothing already true is cleared.
		/// </summary>
		public static void nt()
		{
			InitVersions();
		}
	}
}
