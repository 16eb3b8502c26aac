namespace ZALNETOR.Vcl.ZALNETORBmp
{
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Windows;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Messages;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORTypes;

/// <summary>
/// A signed subrange from -255 to 255, stored in a short because the range does not fit in a byte.
/// </summary>
[Borland.Delphi.System.TSignedSubrange(-255, 255, typeof(short))]
[Borland.Delphi.System.TSubrange]
public enum TLMDBrightness : short
{
	MinValue = -255,
	MaxValue = 255
}

/// <summary>
/// Progress handlers receive the current row number.
/// </summary>
public delegate void TLMDProgressEvent(int RowNum);
/// <summary>
/// Locals of the transparent-colour scan: Buf takes the three bytes of the pixel read, BufP holds
/// the bytes of the colour looked for.
/// </summary>
internal struct d {
	public byte[] Buf;
	public byte[] BufP;
}

/// <summary>
/// One pixel as it stands in a 24- or 32-bit scan line: blue, green, red.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
public struct TLMDStepRGB {
	public byte b;
	public byte g;
	public byte r;
}
/// <summary>
/// A colour value (All, as ColorToRGB gives it) seen as its red, green and blue bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
public struct TLMDRGB {
	[System.Runtime.InteropServices.FieldOffset(0)] public int All;
	[System.Runtime.InteropServices.FieldOffset(0)] public byte R;
	[System.Runtime.InteropServices.FieldOffset(1)] public byte G;
	[System.Runtime.InteropServices.FieldOffset(2)] public byte B;
	public void __Initialize__() {
	}
}
public partial class ELMDWrongPixelFormat : System.Exception {
	public ELMDWrongPixelFormat() {
	}
	public ELMDWrongPixelFormat(string message) : base(message) {
	}
	public ELMDWrongPixelFormat(string message, System.Exception innerException) : base(message, innerException) {
	}
}
public partial class ELMDWrongBmpSize : System.Exception {
	public ELMDWrongBmpSize() {
	}
	public ELMDWrongBmpSize(string message) : base(message) {
	}
	public ELMDWrongBmpSize(string message, System.Exception innerException) : base(message, innerException) {
	}
}

}
