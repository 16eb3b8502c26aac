/*
 * Declares progress style choices and two event delegates for coloring and painting.
 */
using Borland.Vcl;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Handlers can replace aColor, since it is passed by reference.
	/// </summary>
	public delegate void TLMDProgressColorEvent(object Sender, byte nr, ref TColor aColor);
	public delegate void TLMDProgressPaintEvent(object Sender, TCanvas aCanvas, TRect dest, TRect notDest, TRect aRect);
	public enum TLMDProgressStyle : byte
	{
		pgBar,
		pgSmallBar,
		pgSmallBarColor,
		pgOwnerDraw,
		pgXPBar,
	}
}
