/*
 * Gathers Win32 and VCL helpers: blitting with fallbacks, triangle drawing, font measurement,
 * control-tree walks, window allocation and placement, foreground activation, animated
 * focus-rectangle effects, clipboard format lookups and colour lists kept in INI or registry
 * files. The static constructor fills the shared window-class template and the clipboard name
 * table, forces dependent units to initialise, registers Finalization and then calls
 * Initialization. Initialization loads msimg32.dll and sets CanAlphaBlend and CanTransparentBlt.
 * ZALNETORAlphaBlend and ZALNETORTransparentBlt read those flags to choose between the library
 * call and a BitBlt-based path. ZALNETORAllocateHWND and ZALNETORDeallocateHWND share the
 * Instances table, and the placement methods pick a monitor from the active or main form.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Registry;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORUtils
{
	public class Unit
	{
		/// <summary>
		/// Set by Initialization when msimg32.dll exports AlphaBlend. It stays false if the library
		/// fails to load, which sends ZALNETORAlphaBlend to its BitBlt path.
		/// </summary>
		internal static bool CanAlphaBlend;
		
		/// <summary>
		/// Set by Initialization when msimg32.dll exports TransparentBlt. While false,
		/// ZALNETORTransparentBlt uses ZALNETORReplaceTransparentBlt instead.
		/// </summary>
		internal static bool CanTransparentBlt;
		
		/// <summary>
		/// Module handle from LoadLibrary in Initialization. It is nonzero only when the load
		/// succeeded, and Finalization frees it under that same test.
		/// </summary>
		internal static int hMSILib;
		
		/// <summary>
		/// Class template shared by every ZALNETORAllocateHWND call. That method overwrites
		/// hInstance and lpszClassName before registering, so each call replaces what the previous
		/// call set.
		/// </summary>
		internal static tagWNDCLASS TLMDWindowClass;
		
		/// <summary>
		/// Maps a window handle, boxed as uint, to the window-procedure wrapper made for it.
		/// ZALNETORAllocateHWND creates it on first use, and ZALNETORDeallocateHWND sets the entry
		/// to null.
		/// </summary>
		internal static Hashtable Instances;
		
		/// <summary>
		/// Names of the predefined formats, stored so that index = format number - 1.
		/// ZALNETORGetClipboardFormatName reads it for numbers 1 to 16.
		/// </summary>
		internal static string[] ClipboardFormatNames;
		
		/// <summary>
		/// Direct import of AlphaBlend. Callers go through ZALNETORAlphaBlend, which calls it only
		/// when CanAlphaBlend is true.
		/// </summary>
		[DllImport("msimg32.dll", EntryPoint = "AlphaBlend", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern LongBool AlphaBlendFunc([HDC] uint DestDC, int X, int Y, int W, int H, [HDC] uint SrcDC, int SrcX, int SrcY, int SrcW, int SrcH, _BLENDFUNCTION BlendFunction);
		
		/// <summary>
		/// Direct import of TransparentBlt, reached only through ZALNETORTransparentBlt when
		/// CanTransparentBlt is true.
		/// </summary>
		[DllImport("msimg32.dll", EntryPoint = "TransparentBlt", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern LongBool TransparentBltFunc([HDC] uint DestDC, int X, int Y, int W, int H, [HDC] uint SrcDC, int SrcX, int SrcY, int SrcW, int SrcH, uint TransparentColor);
		
		/// <summary>
		/// Emulates a colour-keyed copy with a monochrome mask and two XOR passes. Every blit uses
		/// SrcW by SrcH with no stretching, so W and H do not affect the output. Returns true (all
		/// bits set) on success and false if any call throws.
		/// </summary>
		internal static LongBool ZALNETORReplaceTransparentBlt([HDC] uint DestDC, int X, int Y, int W, int H, [HDC] uint SrcDC, int SrcX, int SrcY, int SrcW, int SrcH, uint TransparentColor)
		{
			LongBool result;
			try
			{
				uint maskDC = Borland.Vcl.Windows.Unit.CreateCompatibleDC(DestDC);
				// Saving all three DC states lets the colour changes below be undone with
				// RestoreDC at the end, leaving the caller's DCs as they were.
				int destSave = Borland.Vcl.Windows.Unit.SaveDC(DestDC);
				int srcSave = Borland.Vcl.Windows.Unit.SaveDC(SrcDC);
				int maskSave = Borland.Vcl.Windows.Unit.SaveDC(maskDC);
				// When the mask is later blitted onto DestDC with SRCAND, mask 1 bits take this
				// background colour (white) and 0 bits the text colour (black).
				Borland.Vcl.Windows.Unit.SetBkColor(DestDC, Borland.Vcl.Windows.Unit.RGB(255, 255, 255));
				Borland.Vcl.Windows.Unit.SetTextColor(DestDC, Borland.Vcl.Windows.Unit.RGB(0, 0, 0));
				// Copying a colour DC into a monochrome one turns pixels equal to the source
				// background colour into 1 and all others into 0. This line makes TransparentColor
				// that key.
				Borland.Vcl.Windows.Unit.SetBkColor(SrcDC, TransparentColor);
				uint maskBitmap = Borland.Vcl.Windows.Unit.CreateBitmap(SrcW, SrcH, 1, 1, IntPtr.Zero);
				// SelectObject returns the object it replaced, so maskBitmap now holds maskDC's
				// previous bitmap. The second swap below puts the created mask back into
				// maskBitmap so it can be deleted.
				maskBitmap = Borland.Vcl.Windows.Unit.SelectObject(maskDC, maskBitmap);
				Borland.Vcl.Windows.Unit.BitBlt(maskDC, 0, 0, SrcW, SrcH, SrcDC, SrcX, SrcY, Borland.Vcl.Windows.Unit.SRCCOPY);
				// This pass sets dest ^= src. SRCAND then zeroes every opaque pixel (black in the
				// mask) and keeps dest ^ src where the mask is white. The last SRCINVERT gives
				// dest back on transparent pixels and 0 ^ src = src elsewhere.
				Borland.Vcl.Windows.Unit.BitBlt(DestDC, X, Y, SrcW, SrcH, SrcDC, SrcX, SrcY, Borland.Vcl.Windows.Unit.SRCINVERT);
				Borland.Vcl.Windows.Unit.BitBlt(DestDC, X, Y, SrcW, SrcH, maskDC, 0, 0, Borland.Vcl.Windows.Unit.SRCAND);
				Borland.Vcl.Windows.Unit.BitBlt(DestDC, X, Y, SrcW, SrcH, SrcDC, SrcX, SrcY, Borland.Vcl.Windows.Unit.SRCINVERT);
				maskBitmap = Borland.Vcl.Windows.Unit.SelectObject(maskDC, maskBitmap);
				Borland.Vcl.Windows.Unit.RestoreDC(maskDC, maskSave);
				// The DC is deleted before DeleteObject, so the mask bitmap is no longer selected
				// into any DC when it is freed.
				Borland.Vcl.Windows.Unit.DeleteDC(maskDC);
				Borland.Vcl.Windows.Unit.DeleteObject(maskBitmap);
				Borland.Vcl.Windows.Unit.RestoreDC(SrcDC, srcSave);
				Borland.Vcl.Windows.Unit.RestoreDC(DestDC, destSave);
				result = unchecked((LongBool)(-1));
				return result;
			}
			catch (Exception ex)
			{
				// Non-CLS exceptions are unwrapped before being stored. The field is cleared right
				// after, and the method reports failure with a false result.
				object wrapped = ((!(ex is RuntimeWrappedException)) ? ex : ((RuntimeWrappedException)ex).WrappedException);
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = wrapped;
				result = (LongBool)0;
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
			}
			return result;
		}
		
		/// <summary>
		/// When AlphaBlend is unavailable, this falls back to a plain SRCCOPY of W by H. On that
		/// path BlendFunction, SrcW and SrcH are ignored.
		/// </summary>
		public static LongBool ZALNETORAlphaBlend([HDC] uint DestDC, int X, int Y, int W, int H, [HDC] uint SrcDC, int SrcX, int SrcY, int SrcW, int SrcH, _BLENDFUNCTION BlendFunction)
		{
			if (CanAlphaBlend)
			{
				return AlphaBlendFunc(DestDC, X, Y, W, H, SrcDC, SrcX, SrcY, SrcW, SrcH, BlendFunction);
			}
			return Borland.Vcl.Windows.Unit.BitBlt(DestDC, X, Y, W, H, SrcDC, SrcX, SrcY, Borland.Vcl.Windows.Unit.SRCCOPY);
		}
		
		public static LongBool ZALNETORTransparentBlt([HDC] uint DestDC, int X, int Y, int W, int H, [HDC] uint SrcDC, int SrcX, int SrcY, int SrcW, int SrcH, uint TransparentColor)
		{
			if (CanTransparentBlt)
			{
				return TransparentBltFunc(DestDC, X, Y, W, H, SrcDC, SrcX, SrcY, SrcW, SrcH, TransparentColor);
			}
			return ZALNETORReplaceTransparentBlt(DestDC, X, Y, W, H, SrcDC, SrcX, SrcY, SrcW, SrcH, TransparentColor);
		}
		
		/// <summary>
		/// Draws a filled triangle row by row with one-pixel lines, and sizes outside 2..15 draw
		/// nothing. With Down set, the triangle points down and its top row starts at x, 2*size-1
		/// pixels wide. Otherwise it points up, with its apex at x + size/2.
		/// </summary>
		public static void ZALNETORDrawTriangle(TCanvas aCanvas, int x, int y, int size, TColor Col, bool Down, bool Enabled)
		{
			if (size >= 2 && size <= 15)
			{
				// A disabled triangle is drawn first one pixel down-right in clHighlightText, then
				// in clGrayText at x, y, which gives an embossed look. The recursive call passes
				// Enabled true, so it recurses only once.
				if (!Enabled)
				{
					ZALNETORDrawTriangle(aCanvas, x + 1, y + 1, size, TColor.clHighlightText, Down, true);
				}
				aCanvas.Pen.Width = 1;
				aCanvas.Pen.Style = TPenStyle.psSolid;
				if (Enabled)
				{
					aCanvas.Pen.Color = Col;
				}
				else
				{
					aCanvas.Pen.Color = TColor.clGrayText;
				}
				if (Down)
				{
					int row = 0;
					int lastRow = size - 2;
					if (row <= lastRow)
					{
						int stopRow = lastRow + 1;
						do
						{
							// LineTo leaves out its end point, so row r covers 2*(size-r)-1 pixels
							// starting at x+r. For size 4, rows 0, 1 and 2 cover 7, 5 and 3
							// pixels.
							aCanvas.MoveTo(x + row, y + row);
							aCanvas.LineTo(x + row + ((size - row) << 1) - 1, y + row);
							row++;
						}
						while (row != stopRow);
					}
					// The loop stops at row size-2. This one-step line paints only its start
					// pixel, the single tip at (x+size-1, y+size-1).
					aCanvas.MoveTo(x + size - 1, y + size - 1);
					aCanvas.LineTo(x + size - 1, y + size - 2);
					return;
				}
				// Shifting x makes it the apex column. Line k then spans x-k to x+k, so for size 4
				// the rows are 1, 3, 5 and 7 pixels wide.
				x += size / 2;
				int line = 0;
				int lastLine = size - 1;
				if (line <= lastLine)
				{
					int stopLine = lastLine + 1;
					do
					{
						aCanvas.MoveTo(x - line, y + line);
						aCanvas.LineTo(x + line + 1, y + line);
						line++;
					}
					while (line != stopLine);
				}
			}
		}
		
		/// <summary>
		/// Selects the font into the screen DC, reads its text metrics and tests bit value 4 of
		/// tmPitchAndFamily. The old font is selected back, and the DC is released in finally even
		/// if a call throws.
		/// </summary>
		public static bool ZALNETORIsTrueTypeFont(TFont aFont)
		{
			uint dc = Borland.Vcl.Windows.Unit.GetDC(0u);
			bool result;
			try
			{
				uint oldFont = Borland.Vcl.Windows.Unit.SelectObject(dc, aFont.Handle);
				tagTEXTMETRIC metric;
				Borland.Vcl.Windows.Unit.GetTextMetrics(dc, out metric);
				result = ((metric.tmPitchAndFamily & 4) != 0);
				Borland.Vcl.Windows.Unit.SelectObject(dc, oldFont);
			}
			finally
			{
				Borland.Vcl.Windows.Unit.ReleaseDC(0u, dc);
			}
			return result;
		}
		
		/// <summary>
		/// Unlike ZALNETORIsTrueTypeFont, this reads whatever font is currently selected into the
		/// canvas's own DC, so the canvas font must already be applied to that handle.
		/// </summary>
		public static bool ZALNETORIsTrueTypeFontCheck(TCanvas aCanvas)
		{
			tagTEXTMETRIC metric;
			Borland.Vcl.Windows.Unit.GetTextMetrics(aCanvas.Handle, out metric);
			return (metric.tmPitchAndFamily & 4) != 0;
		}
		
		/// <summary>
		/// Returns the height of the text "Wq" in this font, measured on the screen DC. The result
		/// stays 0 when GetTextExtentPoint fails.
		/// </summary>
		public static int ZALNETORGetFontHeight(TFont aFont)
		{
			int result = 0;
			uint dc = Borland.Vcl.Windows.Unit.GetDC(0u);
			try
			{
				uint oldFont = Borland.Vcl.Windows.Unit.SelectObject(dc, aFont.Handle);
				TSize extent;
				if (Borland.Vcl.Windows.Unit.GetTextExtentPoint(dc, "Wq", 2, out extent) != (LongBool)0)
				{
					result = extent.cy;
				}
				Borland.Vcl.Windows.Unit.SelectObject(dc, oldFont);
			}
			finally
			{
				Borland.Vcl.Windows.Unit.ReleaseDC(0u, dc);
			}
			return result;
		}
		
		/// <summary>
		/// Walks up the Parent chain from Child looking for Parent, so a control counts as its own
		/// child. A null Parent or Child gives false.
		/// </summary>
		public static bool ZALNETORIsChild(TControl Parent, TControl Child)
		{
			bool result = false;
			if (Parent != null && Child != null)
			{
				while (true)
				{
					if (Equals(Parent, Child))
					{
						result = true;
						break;
					}
					Child = Child.Parent;
					if (Child == null)
					{
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Sets Enabled on every direct child and recurses only into windowed children whose
		/// ControlStyle has bit value 1 set. Controls nested under other windowed children keep
		/// their state, and an empty container does nothing.
		/// </summary>
		public static void ZALNETORSetEnabledState(TWinControl Container, bool aValue)
		{
			int i = 0;
			int last = Container.ControlCount - 1;
			if (i <= last)
			{
				int stop = last + 1;
				do
				{
					TControl control = Container.get_Controls(i);
					control.Enabled = aValue;
					if (control is TWinControl && ((int)Container.get_Controls(i).ControlStyle & 1) != 0)
					{
						ZALNETORSetEnabledState(control as TWinControl, aValue);
					}
					i++;
				}
				while (i != stop);
			}
		}
		
		/// <summary>
		/// Adapts a by-value rectangle to InvalidateRect, which takes it by ref.
		/// </summary>
		public static LongBool ZALNETORInvalidateRect([HWND] uint hWnd, [In] TRect lpRect, LongBool bErase)
		{
			return Borland.Vcl.Windows.Unit.InvalidateRect(hWnd, ref lpRect, bErase);
		}
		
		/// <summary>
		/// The TIniFile is freed in finally, so it is released even if reading throws.
		/// </summary>
		public static void ZALNETORLoadCustomColorFromIniFile([In] string filename, [In] string Section, TStrings aList)
		{
			TIniFile iniFile = new TIniFile(filename);
			try
			{
				ZALNETORLoadCustomColorList(iniFile, Section, aList);
			}
			finally
			{
				iniFile.Free();
			}
		}
		
		/// <summary>
		/// Does nothing, leaving aList untouched, unless IniFile is a TIniFile or TRegIniFile.
		/// Otherwise the list is cleared and refilled with the section's name=value lines.
		/// </summary>
		public static void ZALNETORLoadCustomColorList(object IniFile, [In] string Section, TStrings aList)
		{
			if (IniFile != null && ((IniFile is TIniFile) || IniFile is TRegIniFile))
			{
				aList.Clear();
				if (IniFile is TRegIniFile)
				{
					(IniFile as TRegIniFile).ReadSectionValues(Section, aList);
				}
				else
				{
					(IniFile as TIniFile).ReadSectionValues(Section, aList);
				}
			}
		}
		
		/// <summary>
		/// Writes each name=value entry of aList as a string under Section. Entries without "=" are
		/// skipped, because Pos returns 0 for them.
		/// </summary>
		public static void ZALNETORSaveCustomColorList(object IniFile, [In] string Section, TStrings aList)
		{
			if (IniFile != null && ((IniFile is TIniFile) || IniFile is TRegIniFile))
			{
				int i = 0;
				int last = aList.Count - 1;
				if (i <= last)
				{
					int stop = last + 1;
					do
					{
						string key = aList.get_Strings(i);
						int separator = Borland.Delphi.System.Unit.Pos("=", key);
						if (separator != 0)
						{
							key = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(key, 1, separator - 1);
							// The value is looked up by name through Values, which finds the first
							// entry with that name. Duplicate names therefore all write the first
							// entry's value.
							if (IniFile is TRegIniFile)
							{
								(IniFile as TRegIniFile).WriteString(Section, key, aList.get_Values(key));
							}
							else
							{
								(IniFile as TIniFile).WriteString(Section, key, aList.get_Values(key));
							}
						}
						i++;
					}
					while (i != stop);
				}
			}
		}
		
		/// <summary>
		/// Mirrors ZALNETORLoadCustomColorFromIniFile: the TIniFile opened on Filename is freed in
		/// finally after the save.
		/// </summary>
		public static void ZALNETORSaveCustomColorToIniFile([In] string Filename, [In] string Section, TStrings aList)
		{
			TIniFile iniFile = new TIniFile(Filename);
			try
			{
				ZALNETORSaveCustomColorList(iniFile, Section, aList);
			}
			finally
			{
				iniFile.Free();
			}
		}
		
		/// <summary>
		/// Builds the class name from "XElUtilWindow." plus the current AppDomain's hash code, so
		/// the name varies per domain, and passes an empty window name.
		/// </summary>
		[return: HWND]
		public static uint ZALNETORAllocateHWND(TLMDWndMethod WndMethod)
		{
			return ZALNETORAllocateHWND(WndMethod, new StringBuilder("XElUtilWindow.").Append(Borland.Vcl.SysUtils.Unit.IntToStr(((object)AppDomain.CurrentDomain).GetHashCode())).ToString(), "");
		}
		
		/// <summary>
		/// Registers the class only if GetClassInfo finds none under that name for this module,
		/// then creates a zero-sized window with no parent. Without WndMethod, the window keeps the
		/// class procedure, DefWindowProc, set in the static constructor.
		/// </summary>
		[return: HWND]
		public static uint ZALNETORAllocateHWND(TLMDWndMethod WndMethod, string AWindowClass, string AWindowName)
		{
			TLMDWindowClass.hInstance = Borland.Vcl.WinUtils.Unit.HInstance();
			TLMDWindowClass.lpszClassName = AWindowClass;
			uint result;
			TWndClassInfo classInfo;
			if ((int)Borland.Vcl.Windows.Unit.GetClassInfo(Borland.Vcl.WinUtils.Unit.HInstance(), TLMDWindowClass.lpszClassName, out classInfo) == 0)
			{
				Borland.Vcl.Windows.Unit.RegisterClass(ref TLMDWindowClass);
			}
			result = Borland.Vcl.Windows.Unit.CreateWindowEx(128u, TLMDWindowClass.lpszClassName, AWindowName, 2147483648u, 0, 0, 0, 0, 0u, 0u, Borland.Vcl.WinUtils.Unit.HInstance(), IntPtr.Zero);
			if (WndMethod != null)
			{
				// The wrapper is stored in Instances under the new handle, which keeps it
				// referenced while the window can still receive messages. ZALNETORDeallocateHWND
				// drops that reference.
				TFNWndProc wndProc = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(new Borland.Vcl.Controls.TWndMethod(WndMethod));
				if (Instances == null)
				{
					Instances = new Hashtable();
				}
				Instances[result] = wndProc;
				// GWL_WNDPROC subclasses the window so messages reach WndMethod.
				Borland.Vcl.Windows.Unit.SetWindowLong(result, Borland.Vcl.Windows.Unit.GWL_WNDPROC, wndProc);
			}
			return result;
		}
		
		/// <summary>
		/// Destroys the window before nulling its Instances entry, so the wrapper stays referenced
		/// while DestroyWindow delivers its final messages. The key is kept with a null value
		/// rather than removed.
		/// </summary>
		public static void ZALNETORDeallocateHWND([HWND] uint Wnd)
		{
			Borland.Vcl.Windows.Unit.DestroyWindow(Wnd);
			if (Instances != null)
			{
				Instances[Wnd] = null;
			}
		}
		
		/// <summary>
		/// Brings the previous instance's window forward only when the application object reports
		/// that one is running.
		/// </summary>
		public static void ZALNETORActivatePrevInstance()
		{
			if (ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.IsPrevRunning)
			{
				ZALNETORSetForegroundWindow(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.PreviouseAppWin);
			}
		}
		
		/// <summary>
		/// Restores a minimised window and returns true at once if it is already in front.
		/// Otherwise it tries progressively stronger steps. The result is re-read from
		/// GetForegroundWindow, so true means the window is actually in front.
		/// </summary>
		public static bool ZALNETORSetForegroundWindow(int HWnd)
		{
			if (Borland.Vcl.Windows.Unit.IsIconic((uint)HWnd) != (LongBool)0)
			{
				Borland.Vcl.Windows.Unit.ShowWindow((uint)HWnd, 9);
			}
			bool result = (int)Borland.Vcl.Windows.Unit.GetForegroundWindow() == HWnd;
			int lockTimeout = 0;
			if (!result)
			{
				if ((ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsNT && Borland.Vcl.SysUtils.Unit.Win32MajorVersion > 4) || ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindows98 || ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsME)
				{
					result = false;
					// AttachThreadInput shares input state between the target's thread and the
					// foreground thread for the activation calls. It is detached right after, and
					// the outcome is checked.
					uint foregroundThread = Borland.Vcl.Windows.Unit.GetWindowThreadProcessId(Borland.Vcl.Windows.Unit.GetForegroundWindow(), IntPtr.Zero);
					uint targetThread = Borland.Vcl.Windows.Unit.GetWindowThreadProcessId((uint)HWnd, IntPtr.Zero);
					if (Borland.Vcl.Windows.Unit.AttachThreadInput(targetThread, foregroundThread, unchecked((LongBool)(-1))) != (LongBool)0)
					{
						Borland.Vcl.Windows.Unit.BringWindowToTop((uint)HWnd);
						Borland.Vcl.Windows.Unit.SetForegroundWindow((uint)HWnd);
						Borland.Vcl.Windows.Unit.AttachThreadInput(targetThread, foregroundThread, (LongBool)0);
						result = ((int)Borland.Vcl.Windows.Unit.GetForegroundWindow() == HWnd);
					}
					if (!result)
					{
						// Second attempt: the current value of one system parameter is saved into
						// lockTimeout, set to 0 around the activation calls, and then written
						// back.
						Borland.Vcl.Windows.Unit.SystemParametersInfo(8192u, 0u, ref lockTimeout, 0u);
						Borland.Vcl.Windows.Unit.SystemParametersInfo(8193u, 0u, IntPtr.Zero, 2u);
						Borland.Vcl.Windows.Unit.BringWindowToTop((uint)HWnd);
						Borland.Vcl.Windows.Unit.SetForegroundWindow((uint)HWnd);
						Borland.Vcl.Windows.Unit.SystemParametersInfo(8193u, 0u, (IntPtr)lockTimeout, 2u);
					}
				}
				else
				{
					// Other Windows versions get only the plain BringWindowToTop and
					// SetForegroundWindow calls.
					Borland.Vcl.Windows.Unit.BringWindowToTop((uint)HWnd);
					Borland.Vcl.Windows.Unit.SetForegroundWindow((uint)HWnd);
				}
				result = ((int)Borland.Vcl.Windows.Unit.GetForegroundWindow() == HWnd);
			}
			return result;
		}
		
		/// <summary>
		/// Pumps messages until ms milliseconds have passed or the application is terminating. ms =
		/// 0 returns at once; otherwise at least one ProcessMessages pass runs.
		/// </summary>
		public static void ZALNETORWait(uint ms)
		{
			if (!(ms <= 0))
			{
				// Example: ms 50 at a tick count of 1000 keeps pumping until the tick count passes
				// 1050.
				uint endTime = Borland.Vcl.Windows.Unit.GetTickCount() + ms;
				do
				{
					Borland.Vcl.Forms.Unit.Application.ProcessMessages();
				}
				while (!Borland.Vcl.Forms.Unit.Application.Terminated && Borland.Vcl.Windows.Unit.GetTickCount() <= endTime);
			}
		}
		
		/// <summary>
		/// Centres frmchild over frmParent and keeps it within the width and height of the active
		/// monitor, then shows it modally when showModal is set. It returns 0 when not shown or when
		/// either form is null.
		/// </summary>
		public static TModalResult ZALNETORCenterChild(TCustomForm frmParent, TCustomForm frmchild, [Optional, DefaultParameterValue(true)] bool showModal)
		{
			TMonitor monitor = (TMonitor)null;
			TModalResult result = (TModalResult)0;
			if (frmParent != null && frmchild != null)
			{
				// poDesigned keeps the form at the bounds it is given below instead of a position
				// computed by the VCL.
				if (frmchild is TForm)
				{
					(frmchild as TForm).Position = TPosition.poDesigned;
				}
				if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
				{
					// The monitor comes from the active form when there is one, else from the main
					// form. Without a main form, the first monitor is used.
					monitor = ((TCustomForm)((Borland.Vcl.Forms.Unit.Screen.ActiveForm == null) ? ((object)Borland.Vcl.Forms.Unit.Application.MainForm) : ((object)Borland.Vcl.Forms.Unit.Screen.ActiveForm))).Monitor;
				}
				else
				{
					monitor = Borland.Vcl.Forms.Unit.Screen.get_Monitors(0);
				}
				// Example: parent Left 100 and Width 800 with child Width 400 give left 300. Only
				// the monitor's width is compared, not its Left, and a child wider than the
				// monitor ends at 0.
				int left = ((TControl)frmParent).Left + (((TControl)frmParent).Width - ((TControl)frmchild).Width) / 2;
				if (left + ((TControl)frmchild).Width > monitor.Width)
				{
					left = monitor.Width - ((TControl)frmchild).Width;
				}
				if (left < 0)
				{
					left = 0;
				}
				int top = ((TControl)frmParent).Top + (((TControl)frmParent).Height - ((TControl)frmchild).Height) / 2;
				if (top + ((TControl)frmchild).Height > monitor.Height)
				{
					top = monitor.Height - ((TControl)frmchild).Height;
				}
				if (top < 0)
				{
					top = 0;
				}
				((TWinControl)frmchild).SetBounds(left, top, ((TControl)frmchild).Width, ((TControl)frmchild).Height);
				if (showModal)
				{
					result = (TModalResult)frmchild.ShowModal();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Centres frm within the chosen monitor's width and height measured from 0, without adding
		/// monitor.Left or Top. Example: a 1920-wide monitor and an 800-wide form give left 560. A
		/// null form is ignored.
		/// </summary>
		public static void ZALNETORCenterForm(TCustomForm frm)
		{
			if (frm != null)
			{
				TMonitor monitor;
				if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
				{
					monitor = ((TCustomForm)((Borland.Vcl.Forms.Unit.Screen.ActiveForm == null) ? ((object)Borland.Vcl.Forms.Unit.Application.MainForm) : ((object)Borland.Vcl.Forms.Unit.Screen.ActiveForm))).Monitor;
				}
				else
				{
					monitor = Borland.Vcl.Forms.Unit.Screen.get_Monitors(0);
				}
				((TWinControl)frm).SetBounds((monitor.Width - ((TControl)frm).Width) / 2, (monitor.Height - ((TControl)frm).Height) / 2, ((TControl)frm).Width, ((TControl)frm).Height);
			}
		}
		
		/// <summary>
		/// Centres Child over Parent using their screen rectangles, pulling it back so its right
		/// and bottom edges stay within Screen.Width and Screen.Height. Only top is floored at 0,
		/// and a zero Child handle does nothing.
		/// </summary>
		public static void ZALNETORCenterChildWindow([HWND] uint Parent, [HWND] uint Child, bool AtTop)
		{
			if (Child != 0)
			{
				TRect parentRect;
				Borland.Vcl.Windows.Unit.GetWindowRect(Parent, out parentRect);
				TRect childRect;
				Borland.Vcl.Windows.Unit.GetWindowRect(Child, out childRect);
				int extent = childRect.Right - childRect.Left;
				int left = parentRect.Left + (parentRect.Right - parentRect.Left - extent) / 2;
				if (left + extent > Borland.Vcl.Forms.Unit.Screen.Width)
				{
					left = Borland.Vcl.Forms.Unit.Screen.Width - extent;
				}
				extent = childRect.Bottom - childRect.Top;
				int top = parentRect.Top + (parentRect.Bottom - parentRect.Top - extent) / 2;
				if (top + extent > Borland.Vcl.Forms.Unit.Screen.Height)
				{
					top = Borland.Vcl.Forms.Unit.Screen.Height - extent;
				}
				if (top < 0)
				{
					top = 0;
				}
				extent = (AtTop ? 0 : 0);
				Borland.Vcl.Windows.Unit.SetWindowPos(Child, (uint)extent, left, top, 0, 0, 21u);
			}
		}
		
		/// <summary>
		/// Centres Wnd in the main form's monitor, or in the first monitor when there is no main
		/// form, using that monitor's Left and Top as the origin.
		/// </summary>
		public static void ZALNETORCenterWindow([HWND] uint Wnd, [Optional, DefaultParameterValue(false)] bool AtTop)
		{
			TMonitor monitor;
			if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
			{
				monitor = ((TCustomForm)Borland.Vcl.Forms.Unit.Application.MainForm).Monitor;
			}
			else
			{
				monitor = Borland.Vcl.Forms.Unit.Screen.get_Monitors(0);
			}
			TRect rect;
			Borland.Vcl.Windows.Unit.GetWindowRect(Wnd, out rect);
			int left = monitor.Left + (monitor.Width - rect.Right + rect.Left) / 2;
			// AtTop divides the free height by 3 instead of 2, placing the window higher. Example:
			// monitor Height 1080 and window height 300 give 260 rather than 390 below
			// monitor.Top.
			int top = monitor.Top + (monitor.Height - rect.Bottom + rect.Top) / (2 + (AtTop ? 1 : 0));
			// Clamped to 0..monitor size minus window size. A window larger than the monitor gets
			// 0, because Max is applied after Min.
			left = Math.Max(0, Math.Min(left, monitor.Width - (rect.Right - rect.Left)));
			top = Math.Max(0, Math.Min(top, monitor.Height - (rect.Bottom - rect.Top)));
			uint uFlags = (AtTop ? 0u : 0u);
			Borland.Vcl.Windows.Unit.SetWindowPos(Wnd, uFlags, left, top, 0, 0, 21u);
		}
		
		/// <summary>
		/// Aligns Wnd, at its current size, inside aRect as APos selects, then clamps it to the
		/// virtual desktop.
		/// </summary>
		public static void ZALNETORPositionWindow([HWND] uint Wnd, TRect aRect, TLMDDlgPosition APos, bool AtTop)
		{
			TRect rect;
			Borland.Vcl.Windows.Unit.GetWindowRect(Wnd, out rect);
			int width = rect.Right - rect.Left;
			int height = rect.Bottom - rect.Top;
			int left = 0;
			int top = 0;
			switch (APos)
			{
			// bpCustom shares the top-left rule. Any value not listed leaves left and top at 0
			// before clamping.
			case TLMDDlgPosition.bpCustom:
			case TLMDDlgPosition.bpTopLeft:
				left = aRect.Left;
				top = aRect.Top;
				break;
			case TLMDDlgPosition.bpBottomLeft:
				left = aRect.Left;
				top = aRect.Bottom - height;
				break;
			case TLMDDlgPosition.bpCenterLeft:
				left = aRect.Left;
				top = aRect.Top + (aRect.Bottom - aRect.Top - height) / 2;
				break;
			case TLMDDlgPosition.bpTopRight:
				left = aRect.Right - width;
				top = aRect.Top;
				break;
			case TLMDDlgPosition.bpBottomRight:
				left = aRect.Right - width;
				top = aRect.Bottom - height;
				break;
			case TLMDDlgPosition.bpCenterRight:
				left = aRect.Right - width;
				top = aRect.Top + (aRect.Bottom - aRect.Top - height) / 2;
				break;
			case TLMDDlgPosition.bpTopCenter:
				left = aRect.Left + (aRect.Right - aRect.Left - width) / 2;
				top = aRect.Top;
				break;
			case TLMDDlgPosition.bpBottomCenter:
				left = aRect.Left + (aRect.Right - aRect.Left - width) / 2;
				top = aRect.Bottom - height;
				break;
			case TLMDDlgPosition.bpCenter:
				// Example: aRect (0, 0, 800, 600) and a 200 by 100 window give left 300 and top
				// 250.
				left = aRect.Left + (aRect.Right - aRect.Left - width) / 2;
				top = aRect.Top + (aRect.Bottom - aRect.Top - height) / 2;
				break;
			}
			// Bottom and right edges are clamped first and left and top last, so a window larger
			// than the desktop ends at DesktopLeft, DesktopTop.
			if (top + height > Borland.Vcl.Forms.Unit.Screen.DesktopHeight)
			{
				top = Borland.Vcl.Forms.Unit.Screen.DesktopHeight - height;
			}
			if (left + width > Borland.Vcl.Forms.Unit.Screen.DesktopWidth)
			{
				left = Borland.Vcl.Forms.Unit.Screen.DesktopWidth - width;
			}
			if (left < Borland.Vcl.Forms.Unit.Screen.DesktopLeft)
			{
				left = Borland.Vcl.Forms.Unit.Screen.DesktopLeft;
			}
			if (top < Borland.Vcl.Forms.Unit.Screen.DesktopTop)
			{
				top = Borland.Vcl.Forms.Unit.Screen.DesktopTop;
			}
			uint uFlags = (AtTop ? 0u : 0u);
			Borland.Vcl.Windows.Unit.SetWindowPos(Wnd, uFlags, left, top, 0, 0, 21u);
		}
		
		/// <summary>
		/// Primary screen bounds starting at (0, 0), used as the fallback target rectangle.
		/// </summary>
		internal static TRect ScreenRect()
		{
			return Borland.Vcl.Types.Unit.Rect(0, 0, Borland.Vcl.Forms.Unit.Screen.Width, Borland.Vcl.Forms.Unit.Screen.Height);
		}
		
		/// <summary>
		/// Returns the main form's bounds, the active form's bounds or the work area, as aRel
		/// selects. A missing form, or any other aRel, gives ScreenRect.
		/// </summary>
		public static TRect ZALNETORDlgGetTargetRect(TLMDDlgPosRel aRel)
		{
			switch (aRel)
			{
			case TLMDDlgPosRel.brMainForm:
			{
				if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
				{
					return ((TControl)Borland.Vcl.Forms.Unit.Application.MainForm).BoundsRect;
				}
				return ScreenRect();
			}
			case TLMDDlgPosRel.brActiveWindow:
			{
				if (Borland.Vcl.Forms.Unit.Screen.ActiveForm != null)
				{
					return ((TControl)Borland.Vcl.Forms.Unit.Screen.ActiveForm).BoundsRect;
				}
				return ScreenRect();
			}
			case TLMDDlgPosRel.brScreenWorkArea:
			{
				// Rect takes right and bottom edges, so the work-area width and height are added
				// to its left and top.
				return Borland.Vcl.Types.Unit.Rect(Borland.Vcl.Forms.Unit.Screen.WorkAreaLeft, Borland.Vcl.Forms.Unit.Screen.WorkAreaTop, Borland.Vcl.Forms.Unit.Screen.WorkAreaLeft + Borland.Vcl.Forms.Unit.Screen.WorkAreaWidth, Borland.Vcl.Forms.Unit.Screen.WorkAreaTop + Borland.Vcl.Forms.Unit.Screen.WorkAreaHeight);
			}
			}
			return ScreenRect();
		}
		
		/// <summary>
		/// Creates the form with owner, shows it modally and destroys it in finally, so the
		/// instance never outlives the call, even if ShowModal throws.
		/// </summary>
		public static TModalResult ZALNETORShowModal([TAliasType(typeof(TFormClass))] TForm.__n5b1e0a34e8ae09a62a0eb5a3 aClass, Component owner)
		{
			TForm form = aClass.__n44d8890f883820620ec58307(owner) as TForm;
			TModalResult result;
			try
			{
				result = (TModalResult)((TCustomForm)form).ShowModal();
			}
			finally
			{
				((TCustomForm)form).Destroy();
			}
			return result;
		}
		
		/// <summary>
		/// GetSystemMenu with false returns the form's current system menu handle, which is passed
		/// to ZALNETORCheckSystemMenu with its last argument false. A null form is ignored.
		/// </summary>
		public static void ZALNETORCheckFormSysMenu(TForm aForm, TLMDSysMenuEntries aFlag)
		{
			if (aForm != null)
			{
				ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCheckSystemMenu(aFlag, unchecked((int)Borland.Vcl.Windows.Unit.GetSystemMenu(((TWinControl)aForm).Handle, (LongBool)0)), false);
			}
		}
		
		/// <summary>
		/// Same as ZALNETORCheckFormSysMenu, but for the application window's system menu, with the
		/// last argument true.
		/// </summary>
		public static void ZALNETORCheckApplicationSysMenu(TLMDSysMenuEntries aFlag)
		{
			ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCheckSystemMenu(aFlag, unchecked((int)Borland.Vcl.Windows.Unit.GetSystemMenu(Borland.Vcl.Forms.Unit.Application.Handle, (LongBool)0)), true);
		}
		
		/// <summary>
		/// Uses the cursor as the start (X = -1), 40 steps and the application's dialog effect
		/// delay.
		/// </summary>
		public static void ZALNETORExplodeForm(TCustomForm aForm)
		{
			ZALNETORExplodeFormExt(aForm, -1, 0, 40, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.DlgEffectDelay);
		}
		
		/// <summary>
		/// Draws Steps focus rectangles that grow from (X, Y) at zero size to the full window
		/// rectangle at the last step. Example: X 0, window Left 400, width 800 and Steps 40 give
		/// vx 10 and vw 20, so step 20 draws a 400-wide rectangle at 200.
		/// </summary>
		internal static void DrawExplodeSteps([In] ref MoveRectLocals a)
		{
			int step = 1;
			int stop = a.Steps;
			if (stop >= step)
			{
				stop++;
				do
				{
					// A busy wait of Delay*10000 decrements runs before each rectangle. Callers
					// make Delay at least 1.
					int spin = a.Delay * 10000;
					if (spin >= 0)
					{
						spin++;
						do
						{
							spin--;
						}
						while (spin != 0);
					}
					TRect lpRect = default(TRect);
					lpRect.Left = (int)Math.Round((double)step * a.vx + a.X);
					lpRect.Top = (int)Math.Round((double)step * a.vy + a.Y);
					lpRect.Right = (int)Math.Round((double)step * a.vw + lpRect.Left);
					lpRect.Bottom = (int)Math.Round((double)step * a.vh + lpRect.Top);
					// DrawFocusRect draws with XOR, so drawing the same rectangle a second time
					// removes it.
					Borland.Vcl.Windows.Unit.DrawFocusRect(a.DC, ref lpRect);
					step++;
				}
				while (step != stop);
			}
		}
		
		/// <summary>
		/// Steps of 3 or less become 40, and a Delay of 0 or less becomes 1. A negative X replaces
		/// both X and Y with the cursor position. The screen DC is released in finally.
		/// </summary>
		public static void ZALNETORExplodeFormExt(TCustomForm aForm, int X, int Y, int Steps, int Delay)
		{
			MoveRectLocals a = default(MoveRectLocals);
			a.Delay = Delay;
			a.Steps = Steps;
			a.Y = Y;
			a.X = X;
			if (aForm != null)
			{
				if (a.X < 0)
				{
					TPoint cursor;
					Borland.Vcl.Windows.Unit.GetCursorPos(out cursor);
					a.X = cursor.X;
					a.Y = cursor.Y;
				}
				if (a.Steps <= 3)
				{
					a.Steps = 40;
				}
				if (a.Delay <= 0)
				{
					a.Delay = 1;
				}
				a.DC = Borland.Vcl.Windows.Unit.GetDC(0u);
				try
				{
					TRect rect;
					Borland.Vcl.Windows.Unit.GetWindowRect(((TWinControl)aForm).Handle, out rect);
					a.vx = (double)(rect.Left - a.X) / (double)a.Steps;
					a.vy = (double)(rect.Top - a.Y) / (double)a.Steps;
					a.vw = (double)(rect.Right - rect.Left) / (double)a.Steps;
					a.vh = (double)(rect.Bottom - rect.Top) / (double)a.Steps;
					// The second, identical pass XORs every rectangle again, erasing the whole
					// animation from the screen.
					DrawExplodeSteps(ref a);
					DrawExplodeSteps(ref a);
				}
				finally
				{
					Borland.Vcl.Windows.Unit.ReleaseDC(0u, a.DC);
				}
			}
		}
		
		/// <summary>
		/// Climbs Owner links until it finds a TForm and returns it, or returns null when the chain
		/// ends first. Component itself counts if it is a form.
		/// </summary>
		public static TForm ZALNETORGetOwnerForm(Component Component)
		{
			TForm result = null;
			while (!(Component is TForm) && TComponentHelper.get_Owner(Component) != null)
			{
				Component = TComponentHelper.get_Owner(Component);
			}
			if (Component is TForm)
			{
				result = (TForm)(object)Component;
			}
			return result;
		}
		
		/// <summary>
		/// Climbs Owner links until it reaches a TForm, a TFrame or the end of the chain, returning
		/// the last owner reached as a TWinControl. If Component itself is a form or frame, the
		/// loop never runs and null is returned. A last owner that is not a TWinControl also gives
		/// null.
		/// </summary>
		public static TWinControl ZALNETORGetOwnerFrameForm(Component Component)
		{
			TWinControl result = null;
			while (!(Component is TForm) && !(Component is TFrame) && TComponentHelper.get_Owner(Component) != null)
			{
				Component = TComponentHelper.get_Owner(Component);
				result = Component as TWinControl;
			}
			return result;
		}
		
		/// <summary>
		/// Uses the cursor as the start, 40 steps, a 20 by 10 starting box, the application delay
		/// and a visible path.
		/// </summary>
		public static void ZALNETORExplodeForm2(TCustomForm aForm)
		{
			ZALNETORExplodeFormExt2(aForm, -1, 0, 40, 20, 10, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.DlgEffectDelay, true);
		}
		
		/// <summary>
		/// Like DrawExplodeSteps, but starts at (x1, y1) and adds smWidth and smHeight to every
		/// rectangle, so each size is the small box plus step times the growth.
		/// </summary>
		internal static void DrawExplodeSteps2([In] ref ResizeRectLocals a, int x1, int y1)
		{
			int step = 1;
			int stop = a.Steps;
			if (stop >= step)
			{
				stop++;
				do
				{
					int spin = a.Delay * 10000;
					if (spin >= 0)
					{
						spin++;
						do
						{
							spin--;
						}
						while (spin != 0);
					}
					TRect lpRect = default(TRect);
					lpRect.Left = (int)Math.Round((double)step * a.vx + x1);
					lpRect.Top = (int)Math.Round((double)step * a.vy + y1);
					lpRect.Right = (int)Math.Round((double)step * a.vw + lpRect.Left + a.smWidth);
					lpRect.Bottom = (int)Math.Round((double)step * a.vh + lpRect.Top + a.smHeight);
					Borland.Vcl.Windows.Unit.DrawFocusRect(a.DC, ref lpRect);
					step++;
				}
				while (step != stop);
			}
		}
		
		/// <summary>
		/// Each pass has two legs. First a small box moves from (X, Y) to (midX, rect.Bottom),
		/// drawn only when drawPath is set; then it grows from there to the window rectangle. The
		/// second pass redraws the same rectangles, which XOR-erases them.
		/// </summary>
		public static void ZALNETORExplodeFormExt2(TCustomForm aForm, int X, int Y, int Steps, int smWidth, int smHeight, int Delay, bool drawPath)
		{
			ResizeRectLocals a = default(ResizeRectLocals);
			a.Delay = Delay;
			a.smHeight = smHeight;
			a.smWidth = smWidth;
			a.Steps = Steps;
			if (aForm != null)
			{
				if (X < 0)
				{
					TPoint cursor;
					Borland.Vcl.Windows.Unit.GetCursorPos(out cursor);
					X = cursor.X;
					Y = cursor.Y;
				}
				if (a.Steps <= 3)
				{
					a.Steps = 40;
				}
				if (a.Delay <= 0)
				{
					a.Delay = 1;
				}
				a.DC = Borland.Vcl.Windows.Unit.GetDC(0u);
				try
				{
					TRect rect;
					Borland.Vcl.Windows.Unit.GetWindowRect(((TWinControl)aForm).Handle, out rect);
					int pass = 2;
					do
					{
						// midX lies halfway between X and the window's left edge: X 0 and Left 400
						// give 200.
						int midX = (rect.Left - X) / 2 + X;
						int bottom = rect.Bottom;
						a.vx = (double)(midX - X) / (double)a.Steps;
						a.vy = (double)(bottom - Y) / (double)a.Steps;
						a.vw = 0.0;
						a.vh = 0.0;
						if (drawPath)
						{
							DrawExplodeSteps2(ref a, X, Y);
						}
						// At the last step, Left = midX + Steps*vx = rect.Left and width = smWidth
						// + Steps*vw = the window width, so the final rectangle matches the
						// window.
						a.vx = (double)(rect.Left - midX) / (double)a.Steps;
						a.vy = (double)(rect.Top - bottom) / (double)a.Steps;
						a.vw = (double)(rect.Right - rect.Left - a.smWidth) / (double)a.Steps;
						a.vh = (double)(rect.Bottom - rect.Top - a.smHeight) / (double)a.Steps;
						DrawExplodeSteps2(ref a, midX, bottom);
						pass--;
					}
					while (pass != 0);
				}
				finally
				{
					Borland.Vcl.Windows.Unit.ReleaseDC(0u, a.DC);
				}
			}
		}
		
		/// <summary>
		/// Returns true when format number Index is on the clipboard. It returns false when the
		/// clipboard cannot be opened or the enumeration ends first.
		/// </summary>
		public static bool ZALNETORHasClipboardFormat(int Handle, int Index)
		{
			bool result = false;
			if (Borland.Vcl.Windows.Unit.OpenClipboard((uint)Handle) != (LongBool)0)
			{
				try
				{
					int format = (int)Borland.Vcl.Windows.Unit.EnumClipboardFormats(0u);
					if (format != 0)
					{
						while (format != Index)
						{
							format = (int)Borland.Vcl.Windows.Unit.EnumClipboardFormats((uint)format);
							if (format == 0)
							{
								// This return still runs the finally block, so CloseClipboard is
								// called on every path after a successful open.
								return result;
							}
						}
						result = true;
					}
				}
				finally
				{
					Borland.Vcl.Windows.Unit.CloseClipboard();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Numbers 1 to 16 come from ClipboardFormatNames. Other numbers are asked of Windows with
		/// a 128-character buffer, and the text is cut or padded to the returned length.
		/// </summary>
		public static string ZALNETORGetClipboardFormatName(int AFormat)
		{
			string text = null;
			if (AFormat >= 1 && AFormat <= 16)
			{
				text = ClipboardFormatNames[AFormat - 1];
			}
			else
			{
				text = string.Empty.PadRight(128);
				StringBuilder buffer = new StringBuilder(text);
				int length = Borland.Vcl.Windows.Unit.GetClipboardFormatName((uint)AFormat, buffer, text.Length);
				text = buffer.ToString();
				if (length > text.Length)
				{
					text = text.PadRight(length);
				}
				else
				{
					text = text.Substring(0, length);
				}
			}
			return text;
		}
		
		/// <summary>
		/// Matches the upper-cased name, wrapped in colons, against a colon list in the same order
		/// as ClipboardFormatNames, and maps each start position to its format number. Example:
		/// ":TEXT:" starts at 1 and gives 1, while ":BITMAP:" starts at 6, the colon ending TEXT,
		/// and gives 2. The colons stop partial names from matching.
		/// </summary>
		public static int ZALNETORGetClipboardFormatIndex([In] string FormatName)
		{
			string upperName = Borland.Vcl.SysUtils.Unit.UpperCase(FormatName);
			switch (Borland.Delphi.System.Unit.Pos(":" + upperName + ":", ":TEXT:BITMAP:METAFILEPICT:SYLK:DIF:TIFF:OEMTEXT:DIB:PALETTE:PENDATA:RIFF:WAVE:UNICODETEXT:ENHMETAFILE:HDROP:LOCALE:"))
			{
			case 1:
				return 1;
			case 6:
				return 2;
			case 13:
				return 3;
			case 26:
				return 4;
			case 31:
				return 5;
			case 35:
				return 6;
			case 40:
				return 7;
			case 48:
				return 8;
			case 52:
				return 9;
			case 60:
				return 10;
			case 68:
				return 11;
			case 73:
				return 12;
			case 78:
				return 13;
			case 90:
				return 14;
			case 102:
				return 15;
			case 108:
				return 16;
			}
			// Names not in the list are registered. Registration returns the existing number when
			// that name is already registered.
			return (int)Borland.Vcl.Windows.Unit.RegisterClipboardFormat(upperName);
		}
		
		/// <summary>
		/// The first result feeds the second: its Data with a zero byte appended, Hint and a
		/// trailing "\0" are combined before the final conversion.
		/// </summary>
		public static AnsiString ZALNETORConvertVCLHint([In][TLMDString] string Hint)
		{
			AnsiString result;
			result.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(Hint);
			result.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(string.Concat(Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(Borland.Delphi.System.Unit.__n041c275bdd7289061f5278dd(result.Data, new byte[] { 0 })), Hint, "\0"));
			return result;
		}
		
		/// <summary>
		/// Returns the part of Hint before the first "|", or Hint unchanged when it contains none.
		/// </summary>
		public static string ZALNETORWideGetShortHint(string Hint)
		{
			int separator = Borland.Delphi.System.Unit.Pos("|", Hint);
			if (separator == 0)
			{
				return Hint;
			}
			return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Hint, 1, separator - 1);
		}
		
		[return: TLMDString]
		public static string ZALNETORConvertUnicodeHint([In] string AHint)
		{
			return AHint;
		}
		
		/// <summary>
		/// Frees msimg32.dll only if Initialization loaded it.
		/// </summary>
		public static void Finalization()
		{
			if (hMSILib != 0)
			{
				Borland.Vcl.Windows.Unit.FreeLibrary(hMSILib);
			}
		}
		
		public static void Initialization()
		{
			// If the load fails, both flags stay false and the wrappers take their fallback paths.
			hMSILib = Borland.Vcl.Windows.Unit.LoadLibrary("msimg32.dll");
			if (hMSILib != 0)
			{
				CanAlphaBlend = ((nint)Borland.Vcl.Windows.Unit.GetProcAddress(hMSILib, "AlphaBlend") != (nint)IntPtr.Zero);
				CanTransparentBlt = ((nint)Borland.Vcl.Windows.Unit.GetProcAddress(hMSILib, "TransparentBlt") != (nint)IntPtr.Zero);
			}
		}
		
		static Unit()
		{
			// Default window class with DefWindowProc as its procedure. ZALNETORAllocateHWND fills
			// in hInstance and the class name before each registration.
			tagWNDCLASS windowClass = default(tagWNDCLASS);
			windowClass.style = 0u;
			windowClass.lpfnWndProc = new TFNWndProc(Borland.Vcl.Windows.Unit.DefWindowProc);
			windowClass.cbClsExtra = 0;
			windowClass.cbWndExtra = 0;
			windowClass.hInstance = 0;
			windowClass.hIcon = 0u;
			windowClass.hCursor = 0u;
			windowClass.hbrBackground = 0u;
			windowClass.lpszMenuName = "";
			windowClass.lpszClassName = "LMDXUtilWindow";
			TLMDWindowClass = windowClass;
			ClipboardFormatNames = new string[16]
			{
				"TEXT",
				"BITMAP",
				"METAFILEPICT",
				"SYLK",
				"DIF",
				"TIFF",
				"OEMTEXT",
				"DIB",
				"PALETTE",
				"PENDATA",
				"RIFF",
				"WAVE",
				"UNICODETEXT",
				"ENHMETAFILE",
				"HDROP",
				"LOCALE"
			};
			// Forces the static constructors of the units this one depends on to run first, so
			// their state exists before Initialization runs.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.IniFiles.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
			// Hands Finalization over as a _FinalizeHandler. Initialization then runs last, after
			// every dependency above.
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
			Initialization();
		}
	}
}
