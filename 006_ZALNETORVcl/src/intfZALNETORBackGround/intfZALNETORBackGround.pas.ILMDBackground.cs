/*
 * Describes what a background provider must supply: its bitmap and palette, drawing an area onto a
 * canvas with optional flags, mapping points, an update call, and its controls by index and count.
 */
using System.Runtime.InteropServices;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.intfZALNETORBackGround
{
	public interface ILMDBackground
	{
		TBitmap BackBitmap();
		bool BackBitmapCheck();
		bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, ushort flags = 0);
		bool isTransparentSet();
		TPoint BackMapPoint([In] TPoint aValue);
		[return: HPALETTE]
		uint BackBitmapPalette();
		void BackUpdate();
		TControl BackControl(int index);
		int BackControlCount();
	}
}
