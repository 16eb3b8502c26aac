// Stand-in for Borland's unit Borland.Vcl.CommCtrl (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.CommCtrl
{
    public partial struct tagTCHITTESTINFO { public global::Borland.Vcl.Types.TPoint pt; public uint flags; }
    /// <summary>A tooltip's tool (TOOLINFOW): the fields the project fills.</summary>
    public partial struct tagTOOLINFOW
    {
        public uint cbSize;
        public uint uFlags;
        public uint hwnd;
        public uint uId;
        public global::Borland.Vcl.Types.TRect Rect;
        public int hInst;
        public string lpszText;
    }

    public static partial class Unit
    {
        /// <summary>Gives the window flat scroll bars; plain here (no such window style).</summary>
        public static bool InitializeFlatSB(global::System.IntPtr hWnd) { return true; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }

        public const uint ILD_NORMAL = 0, ILD_TRANSPARENT = 1, ILD_MASK = 0x10;
        public const uint CLR_NONE = 0xFFFFFFFF, CLR_DEFAULT = 0xFF000000;

        /// <summary>Draws image i of the list himl on the DC at (x, y): where the image has a mask, its masked
        /// pixels are left alone when drawn transparent (ILD_TRANSPARENT or a background of CLR_NONE) and take
        /// rgbBk otherwise. Returns false when the list or image is not there.</summary>
        public static bool ImageList_DrawEx(uint himl, int i, uint hdcDst, int x, int y, int dx, int dy, uint rgbBk, uint rgbFg, uint fStyle)
        {
            global::Borland.Vcl.ImgList.TCustomImageList l = global::Borland.Vcl.ImgList.TCustomImageList.FromHandle(himl);
            global::Borland.Vcl.Graphics.TBitmap img = l == null ? null : l.ImageAt(i);
            if (img == null) return false;
            global::Borland.Vcl.Graphics.TBitmap mask = l.MaskAt(i);
            global::Borland.Vcl.Windows.Unit.GdiDC d = global::Borland.Vcl.Windows.Unit.GdiGet<global::Borland.Vcl.Windows.Unit.GdiDC>(hdcDst);
            global::System.Drawing.Bitmap dst = d == null ? null : d.Pixels;
            if (dst == null) return false;
            bool transparent = (fStyle & ILD_TRANSPARENT) != 0 || rgbBk == CLR_NONE;
            int w = dx > 0 ? dx : img.Width, h = dy > 0 ? dy : img.Height;
            global::System.Drawing.Bitmap src = img.Surface, msk = mask == null ? null : mask.Surface;
            for (int yy = 0; yy < h && yy < img.Height; yy++)
                for (int xx = 0; xx < w && xx < img.Width; xx++)
                {
                    int tx = x + xx, ty = y + yy;
                    if (tx < 0 || ty < 0 || tx >= dst.Width || ty >= dst.Height) continue;
                    if (d.Clip.HasValue && !d.Clip.Value.Contains(tx, ty)) continue;
                    bool masked = msk != null && l.Masked && msk.GetPixel(xx, yy).R != 0;
                    if (masked && transparent) continue;
                    dst.SetPixel(tx, ty, masked ? global::Borland.Vcl.Windows.Unit.GdiColor((int)(rgbBk & 0xFFFFFF)) : src.GetPixel(xx, yy));
                }
            return true;
        }

        /// <summary>A new image list's handle (the list that takes it, by TCustomImageList.Handle, answers to it).</summary>
        public static uint ImageList_Create(int CX, int CY, uint Flags, int Initial, int Grow) { return global::Borland.Vcl.ImgList.TCustomImageList.NewHandle(); }
    }
}
