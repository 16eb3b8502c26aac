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

}
