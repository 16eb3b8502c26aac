/*
 * Applies pixel operations to VCL bitmaps: grayscale, vertical and horizontal flips, rotation,
 * alpha blending, inversion and brightness. It also builds a Windows region from a bitmap's
 * pixels. Most rectangle-based routines share one pattern. int_GetGap picks 3 or 4 bytes per
 * pixel, or the target simply receives a copy through Assign. The target is switched to the
 * source's pixel format, and each row's ScanLine pointer is offset by X times the gap and walked
 * with IncAddr through Marshal reads and writes. Rectangles take Right and Bottom as exclusive,
 * and callers keep rectangles and target points inside both bitmaps, since only LMDBMPBrightness
 * trims to the target.
 */
using ZALNETOR.Vcl.ZALNETORTypes; //uses ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORProcs; //uses ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORBmp
{
public class Unit
{
	/// <summary>
	/// Pointer arithmetic is done at the pointer's full width. A may be negative, which the flip and
	/// mirror loops use to step backwards along a row.
	/// </summary>
	internal static System.IntPtr IncAddr(System.IntPtr P, int A) {
		return (System.IntPtr)(P.ToInt64() + A);
	}

	/// <summary>
	/// Copies Len bytes from unmanaged memory at P into Buf starting at index 0, so Buf must
	/// already hold at least Len bytes.
	/// </summary>
	internal static void PtrToBuf(System.IntPtr P, ref byte[] Buf, int Len) {
		System.Runtime.InteropServices.Marshal.Copy(P, Buf, 0, Len);
	}
	/// <summary>
	/// Reverse of PtrToBuf: writes the first Len bytes of Buf to unmanaged memory at P.
	/// </summary>
	internal static void BufToPtr([System.Runtime.InteropServices.InAttribute] byte[] Buf, System.IntPtr P, int Len) {
		System.Runtime.InteropServices.Marshal.Copy(Buf, 0, P, Len);
	}

	/// <summary>
	/// Clears Dst, then sizes it and sets 24-bit format before drawing, so Src's pixels are
	/// converted into a 24-bit surface by the canvas draw rather than copied in their own format.
	/// </summary>
	internal static void CopyBMPtoValidFormat(Borland.Vcl.Graphics.TBitmap Src, Borland.Vcl.Graphics.TBitmap Dst) {
		Dst.Assign(null);
		Dst.Width = Src.Width;
		Dst.Height = Src.Height;
		Dst.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf24bit;
		Dst.Canvas.Draw(0, 0, Src);
	}

	/// <summary>
	/// Accepts formats from pf24bit through pf32bit in enum order. Any other format throws
	/// ELMDWrongPixelFormat naming s, so this never returns false.
	/// </summary>
	internal static bool checkPF(Borland.Vcl.Graphics.TBitmap b, string s) {
		bool Result;
		Result = (Borland.Vcl.Graphics.TPixelFormat.pf24bit <= b.PixelFormat) && (b.PixelFormat <= Borland.Vcl.Graphics.TPixelFormat.pf32bit);
		if (!Result) {
			throw new ELMDWrongPixelFormat("Wrong PixelFormat in " + s + " bitmap!");
		}
		return Result;
	}

	/// <summary>
	/// Sets Gap to the byte step between pixels: 3 for pf24bit, 4 for pf32bit, 0 for anything else.
	/// The result tells callers whether direct scanline access is possible.
	/// </summary>
	internal static bool int_GetGap(Borland.Vcl.Graphics.TBitmap BMP, ref int Gap) {
		if (BMP.PixelFormat == Borland.Vcl.Graphics.TPixelFormat.pf24bit) {
			Gap = 3;
		} else {
			if (BMP.PixelFormat == Borland.Vcl.Graphics.TPixelFormat.pf32bit) {
				Gap = 4;
			} else {
				Gap = 0;
			}
		}
		return Gap != 0;
	}

	/// <summary>
	/// Clamps to the byte range; for example 200 + 80 = 280 becomes 255 and 20 - 50 = -30 becomes
	/// 0.
	/// </summary>
	internal static int CBounds(int V) {
		if (V < 0) {
			return 0;
		} else {
			if (V > 255) return 255;
		}
		return V;
	}


	/// <summary>
	/// Forces the class constructors of the listed units to run before this one finishes, then
	/// calls np.
	/// </summary>
	static Unit() {
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.WinUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Math.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
		np();
	}

	/// <summary>
	/// Converts each pixel to a weighted gray and writes that value to all three channels.
	/// Per-channel weights are precomputed into three 256-entry tables, so each pixel costs three
	/// lookups and a sum. Because the weights add up to 1, the sum stays within a byte. For
	/// example, r=200, g=100, b=50 gives 60 + 59 + 6 = 125.
	/// </summary>
	public static void ZALNETORBmpGrayScale(Borland.Vcl.Graphics.TBitmap bmp, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt) {
		int B, I;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Sp;
		int K;
		System.IntPtr SFp, DFp;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Rp;
		byte[] RF = new byte[256];
		byte[] GF = new byte[256];
		byte[] BF = new byte[256];
		int Gap = default(int);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		I = 0;
		do {
			RF[I] = unchecked((byte)System.Math.Round(I * 0.3));
			GF[I] = unchecked((byte)System.Math.Round(I * 0.59));
			BF[I] = unchecked((byte)System.Math.Round(I * 0.11));
			I++;
		} while (I != 256);
		// Row K of the source rectangle maps to target row targetPt.Y + K, and the columns start
		// at Left and targetPt.X pixels respectively.
		for (K = 0; K <= bmpRect.Bottom - bmpRect.Top - 1; K++) {
			SFp = IncAddr(bmp.get_ScanLine(K + bmpRect.Top), Gap * bmpRect.Left);
			DFp = IncAddr(target.get_ScanLine(K + targetPt.Y), Gap * targetPt.X);
			for (I = 0; I <= bmpRect.Right - bmpRect.Left - 1; I++) {
				Sp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SFp, typeof(ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB));
				B = RF[Sp.r] + GF[Sp.g] + BF[Sp.b];
				Rp.r = unchecked((byte)B);
				Rp.g = unchecked((byte)B);
				Rp.b = unchecked((byte)B);
				System.Runtime.InteropServices.Marshal.StructureToPtr(Rp, DFp, false);
				SFp = IncAddr(SFp, Gap);
				DFp = IncAddr(DFp, Gap);
			}
		}
	}

	/// <summary>
	/// Flips the whole bitmap into ATarget at the origin.
	/// </summary>
	public static void ZALNETORBmpFlipVertical(Borland.Vcl.Graphics.TBitmap ASource, Borland.Vcl.Graphics.TBitmap ATarget) {
		ZALNETORBmpFlipVertical(ASource, Borland.Vcl.Types.Unit.Rect(0, 0, ASource.Width, ASource.Height), ATarget, Borland.Vcl.Types.Unit.Point(0, 0));
	}

	/// <summary>
	/// Rows are handled in pairs from both ends of the rectangle. Both rows are read into separate
	/// buffers before either is written, so the flip also works when target and bmp are the same
	/// bitmap. On 9 rows H is 8 and B runs 0..4, so the last pass copies middle row 4 onto itself.
	/// On 10 rows the last pair is rows 4 and 5.
	/// </summary>
	public static void ZALNETORBmpFlipVertical(Borland.Vcl.Graphics.TBitmap bmp, Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt) {
		int B, I, R, H;
		System.IntPtr SP1, SP2, DP2, DP1;
		byte[] S1 = default(byte[]);
		byte[] S2 = default(byte[]);
		int Gap = default(int);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		// Turns the exclusive bottom into the index of the last row to copy. On a 10-row image,
		// Bottom goes from 10 to 9 and H = 9.
		bmpRect.Bottom = bmpRect.Bottom - 1;
		R = bmpRect.Right - bmpRect.Left;
		H = bmpRect.Bottom - bmpRect.Top;
		I = R * Gap;
		S1 = new byte[I < 0 ? 0 : I];
		S2 = new byte[I < 0 ? 0 : I];
		for (B = 0; B <= H / 2; B++) {
			SP1 = IncAddr(bmp.get_ScanLine(bmpRect.Top + B), bmpRect.Left * Gap);
			SP2 = IncAddr(bmp.get_ScanLine(bmpRect.Bottom - B), bmpRect.Left * Gap);
			// The source's top row B goes to the target's bottom-side row Y+H-B through DP1, and
			// the source's row Bottom-B goes to target row Y+B through DP2.
			DP2 = IncAddr(target.get_ScanLine(targetPt.Y + B), targetPt.X * Gap);
			DP1 = IncAddr(target.get_ScanLine(targetPt.Y + H - B), targetPt.X * Gap);
			PtrToBuf(SP1, ref S1, I);
			PtrToBuf(SP2, ref S2, I);
			BufToPtr(S1, DP1, I);
			BufToPtr(S2, DP2, I);
		}
	}

	/// <summary>
	/// Mirrors the whole bitmap into ATarget at the origin.
	/// </summary>
	public static void ZALNETORBmpFlipHorizontal(Borland.Vcl.Graphics.TBitmap ASource, Borland.Vcl.Graphics.TBitmap ATarget) {
		ZALNETORBmpFlipHorizontal(ASource, Borland.Vcl.Types.Unit.Rect(0, 0, ASource.Width, ASource.Height), ATarget, Borland.Vcl.Types.Unit.Point(0, 0));
	}

	public static void ZALNETORBmpFlipHorizontal(Borland.Vcl.Graphics.TBitmap bmp, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt) {
		int Gap = default(int), J, K;
		System.IntPtr S1P, S2P, D1P, D2P;
		byte[] S1 = default(byte[]), S2 = default(byte[]);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		S1 = new byte[Gap < 0 ? 0 : Gap];
		S2 = new byte[Gap < 0 ? 0 : Gap];
		for (J = 0; J <= bmpRect.Bottom - bmpRect.Top - 1; J++) {
			S1P = IncAddr(bmp.get_ScanLine(bmpRect.Top + J), bmpRect.Left * Gap);
			S2P = IncAddr(bmp.get_ScanLine(bmpRect.Top + J), (bmpRect.Right - 1) * Gap);
			D1P = IncAddr(target.get_ScanLine(targetPt.Y + J), targetPt.X * Gap);
			// S2P and D2P start at the last pixel of their rows and step backwards. With Left=0,
			// Right=5 and Gap 3, S2P starts at byte 12 and K runs 0..2, pairing pixels 0/4, 1/3
			// and 2/2.
			D2P = IncAddr(target.get_ScanLine(targetPt.Y + J), (targetPt.X + (bmpRect.Right - bmpRect.Left) - 1) * Gap);
			// Mirrors each row by swapping one pixel from each end per step, with both pixels
			// buffered first. The loop stops at half the width, taking an odd width's middle pixel.
			for (K = 0; K <= (bmpRect.Right - bmpRect.Left - 1) / 2; K++) {
				PtrToBuf(S1P, ref S1, Gap);
				PtrToBuf(S2P, ref S2, Gap);
				BufToPtr(S1, D2P, Gap);
				BufToPtr(S2, D1P, Gap);
				S1P = IncAddr(S1P, Gap);
				S2P = IncAddr(S2P, -Gap);
				D1P = IncAddr(D1P, Gap);
				D2P = IncAddr(D2P, -Gap);
			}
		}
	}

	/// <summary>
	/// Rotates about the bitmap's centre and discards the computed new centre.
	/// </summary>
	public static void ZALNETORBmpRotate([System.Runtime.InteropServices.In] Borland.Vcl.Graphics.TBitmap ASource, ref Borland.Vcl.Graphics.TBitmap ADest, double AAngle) {
		Borland.Vcl.Types.TPoint NC = default(Borland.Vcl.Types.TPoint);
		ZALNETORBmpRotate(ASource, ref ADest, AAngle, Borland.Vcl.Types.Unit.Point(ASource.Width / 2, ASource.Height / 2), ref NC);
	}

	/// <summary>
	/// Rotates ASource by AAngle radians into ADest, resized to the rotated bounding box. ADest
	/// first receives a copy of ASource, which keeps format and palette. Pixels are then filled by
	/// mapping each destination pixel back into the source. Destination pixels that fall outside
	/// the source take the colour of the first pixel of the source's last scanline. ANewCenter
	/// receives where AOldCenter lands in ADest.
	/// </summary>
	public static void ZALNETORBmpRotate([System.Runtime.InteropServices.In] Borland.Vcl.Graphics.TBitmap ASource, ref Borland.Vcl.Graphics.TBitmap ADest, double AAngle, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint AOldCenter, ref Borland.Vcl.Types.TPoint ANewCenter) {
		double Si = default(double);
		double Co = default(double);
		byte SPB = default(byte);
		ushort SPW = default(ushort);
		Borland.Vcl.Windows.tagRGBTRIPLE SPT = default(Borland.Vcl.Windows.tagRGBTRIPLE);
		uint SPDW = default(uint);
		Borland.Vcl.Windows.tagDIBSECTION DS = default(Borland.Vcl.Windows.tagDIBSECTION);
		// SW becomes bytes per pixel. Device or custom formats whose bit depth is not a whole
		// number of bytes return without touching ADest.
		DS.__Initialize__();
		int PP, G, H;
		double XM, YM, D, R;
		int W, S, T, SX, SY, rW, rH, SW, sW, sH, Bits;
		ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory VD1, VD2, VD3, VD4;
		int RowInd, RowVal;
		ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory Src2 = new ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory();
		VD1 = new ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory();
		VD2 = new ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory();
		VD2.OffsetSize = 2;
		VD3 = new ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory();
		VD4 = new ZALNETOR.Vcl.ZALNETORProcs.TLMDRawMemory();
		VD4.OffsetSize = 4;
		try {
			Borland.Vcl.Graphics.TPixelFormat PF = ASource.PixelFormat;
			switch (PF)
			{
				case Borland.Vcl.Graphics.TPixelFormat.pfDevice:
					// BITSPIXEL
					Bits = Borland.Vcl.Windows.Unit.GetDeviceCaps(ASource.Canvas.Handle, 12);
					if (Bits > 0 && Bits % 8 != 0)
					{
						return;
					}
					SW = Bits / 8;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf1bit:
					SW = 0;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf4bit:
					SW = 0;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf8bit:
					SW = 1;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf15bit:
					SW = 2;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf16bit:
					SW = 2;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf24bit:
					SW = 3;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pf32bit:
					SW = 4;
					break;
				case Borland.Vcl.Graphics.TPixelFormat.pfCustom:
					Borland.Vcl.Windows.Unit.GetObject(ASource.Handle, global::System.Runtime.InteropServices.Marshal.SizeOf(DS.GetType()), out DS);
					Bits = (int)DS.dsBmih.biBitCount;
					if (Bits > 0 && Bits % 8 != 0)
					{
						return;
					}
					SW = Bits / 8;
					break;
				default:
					return;
			}
			// 1- and 4-bit sources are converted to 8 bits in place, so the caller's ASource is
			// changed.
			if (SW == 0)
			{
				ASource.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf8bit;
			}
			ADest.Assign(ASource);
			Borland.Vcl.Math.Unit.SinCos(AAngle, ref Si, ref Co);
			// Bounding box of the rotated image. For a 100x50 source at a quarter turn, Si is 1
			// and Co is about 0, giving sW = 50 and sH = 100.
			sW = (int)(System.Math.Abs(System.Math.Round(ASource.Height * Si)) + System.Math.Abs(System.Math.Round(ASource.Width * Co)));
			sH = (int)(System.Math.Abs(System.Math.Round(ASource.Width * Si)) + System.Math.Abs(System.Math.Round(ASource.Height * Co)));
			// Below one pixel of displacement at the far edge the resample is skipped and ADest
			// stays the plain copy. For example, 0.005 rad on a 100-pixel side gives 0.5.
			R = System.Math.Abs(AAngle) * Borland.Vcl.Math.Unit.Max(ASource.Width, ASource.Height);
			if (R > 1.0)
			{
				ADest.Width = sW;
				ADest.Height = sH;
				rW = sW - 1;
				rH = sH - 1;
				W = ASource.Width - 1;
				H = ASource.Height - 1;
				if (SW == 2 || SW == 4)
				{
					// Src2, VD2 and VD4 get OffsetSize equal to their element width. The 3-byte
					// case instead indexes bytes directly as PP*3 and SX*3.
					Src2.OffsetSize = SW;
				}
				// Reads the fill colour from element 0 of ScanLine(H) before resampling starts.
				Src2.Memory = ASource.get_ScanLine(H);
				switch (SW)
				{
					case 0:
					case 1:
						SPB = Src2.get_Byte(0);
						break;
					case 2:
						SPW = Src2.get_Word(0);
						break;
					case 3:
						SPT.rgbtBlue = Src2.get_Byte(0);
						SPT.rgbtGreen = Src2.get_Byte(1);
						SPT.rgbtRed = Src2.get_Byte(2);
						break;
					case 4:
						SPDW = Src2.get_DWord(0);
						break;
				}
				for (G = rH; G >= 0; G--)
				{
					switch (SW)
					{
						case 0:
						case 1:
							VD1.Memory = ADest.get_ScanLine(G);
							break;
						case 2:
							VD2.Memory = ADest.get_ScanLine(G);
							break;
						case 3:
							VD3.Memory = ADest.get_ScanLine(G);
							break;
						case 4:
							VD4.Memory = ADest.get_ScanLine(G);
							break;
					}
					// S and T are doubled offsets from the destination centre, which keeps
					// half-pixel centres integral. At angle 0, Co=1 and Si=0, so T = 2PP - W + 1
					// and SX = (2PP - W + 1 - 1 + W)/2 = PP, which is the identity mapping.
					S = 2 * G - sH + 1;
					for (PP = rW; PP >= 0; PP--)
					{
						T = 2 * PP - sW + 1;
						SX = (int)((System.Math.Round(T * Co - S * Si) - 1 + ASource.Width) / 2);
						SY = (int)((System.Math.Round(T * Si + S * Co) - 1 + ASource.Height) / 2);
						// Only coordinates inside 0..W and 0..H are read from the source; the rest
						// take the fill colour.
						if (SX >= 0 && SX <= W && SY >= 0 && SY <= H)
						{
							Src2.Memory = ASource.get_ScanLine(SY);
							switch (SW)
							{
								case 0:
								case 1:
									VD1.set_Byte(PP, Src2.get_Byte(SX));
									break;
								case 2:
									VD2.set_Word(PP, Src2.get_Word(SX));
									break;
								case 3:
									RowInd = PP * 3;
									RowVal = SX * 3;
									VD3.set_Byte(RowInd, Src2.get_Byte(RowVal));
									VD3.set_Byte(RowInd + 1, Src2.get_Byte(RowVal + 1));
									VD3.set_Byte(RowInd + 2, Src2.get_Byte(RowVal + 2));
									break;
								case 4:
									VD4.set_DWord(PP, Src2.get_DWord(SX));
									break;
							}
						} else
						{
							switch (SW)
							{
								case 0:
								case 1:
									VD1.set_Byte(PP, SPB);
									break;
								case 2:
									VD2.set_Word(PP, SPW);
									break;
								case 3:
									RowInd = PP * 3;
									VD3.set_Byte(RowInd, SPT.rgbtBlue);
									VD3.set_Byte(RowInd + 1, SPT.rgbtGreen);
									VD3.set_Byte(RowInd + 2, SPT.rgbtRed);
									break;
								case 4:
									VD4.set_DWord(PP, SPDW);
									break;
							}
						}
					}
				}
			}
			// Offset of AOldCenter from the source centre, split into length D and unit direction.
			// It is rotated by the angle and added to the destination centre. When the offset is
			// under one pixel, the direction is set to (1,0); D is then below 1, so the rounded
			// offset is at most 1 and the result lands at or next to (sW/2, sH/2).
			XM = AOldCenter.X - ASource.Width / 2;
			YM = AOldCenter.Y - ASource.Height / 2;
			D = Borland.Vcl.Math.Unit.Hypot(XM, YM);
			if (System.Math.Abs(D) < 1.0)
			{
				YM = 0;
				XM = 1;
			} else
			{
				YM = YM / D;
				XM = XM / D;
			}
			ANewCenter.X = (int)(sW / 2 + System.Math.Round(D * (Co * XM + Si * YM)));
			ANewCenter.Y = (int)(sH / 2 + System.Math.Round(D * (Co * YM - Si * XM)));
		} finally {
			Src2.Free();
			VD1.Free();
			VD2.Free();
			VD3.Free();
			VD4.Free();
		}
	}

	/// <summary>
	/// Blends bmp1 over bmp2 into target: each channel is Bp + Strength*(Sp - Bp). Strength 1
	/// yields bmp1 and 0 yields bmp2. bmp2 may be 24- or 32-bit independently, since it advances by
	/// its own Gap2.
	/// </summary>
	public static void ZALNETORBmpAlphaBlend(Borland.Vcl.Graphics.TBitmap bmp1, Borland.Vcl.Graphics.TBitmap bmp2, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint bmp2Pt, Borland.Vcl.Graphics.TBitmap target, float Strength, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt) {
		int R, I;
		System.Type Ptr;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Sp;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Rp;
		int K;
		System.IntPtr SFp, SBp, DFp;
		int[] SelM = new int[511];
		int Gap = default(int);
		int Gap2 = default(int);
		if (!(checkPF(bmp1, "Source 1") && checkPF(bmp2, "Source 2") && checkPF(target, "Target"))) {
			return;
		}
		if (!int_GetGap(bmp1, ref Gap)) {
			bmp2.Assign(bmp1);
			return;
		}
		Ptr = typeof(ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB);
		int_GetGap(bmp2, ref Gap2);
		if (target.PixelFormat != bmp1.PixelFormat) {
			target.PixelFormat = bmp1.PixelFormat;
		}
		// Fills SelM at indices 0..510 with Strength times every difference from -255 to 255. The
		// do-while stops after writing I = 255. With Strength 0.25, Sp.r=200 and Bp.r=100, the
		// difference 100 gives 25, and 25 + 100 = 125.
		I = - 255;
		do {
			SelM[I + 255] = (int)System.Math.Round((double)Strength * I);
		} while (I++ != 255);
		for (K = 0; K <= bmpRect.Bottom - bmpRect.Top - 1; K++) {
			SFp = IncAddr(bmp1.get_ScanLine(bmpRect.Top + K), bmpRect.Left * Gap);
			SBp = IncAddr(bmp2.get_ScanLine(bmp2Pt.Y + K), bmp2Pt.X * Gap2);
			DFp = IncAddr(target.get_ScanLine(targetPt.Y + K), targetPt.X * Gap);
			for (R = 0; R <= bmpRect.Right - bmpRect.Left - 1; R++) {
				Sp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SFp, Ptr);
				ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Bp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SBp, Ptr);
				Rp.r = (byte)(SelM[Sp.r - Bp.r + 255] + Bp.r);
				Rp.g = (byte)(SelM[Sp.g - Bp.g + 255] + Bp.g);
				Rp.b = (byte)(SelM[Sp.b - Bp.b + 255] + Bp.b);
				System.Runtime.InteropServices.Marshal.StructureToPtr(Rp, DFp, false);
				SFp = IncAddr(SFp, Gap);
				SBp = IncAddr(SBp, Gap2);
				DFp = IncAddr(DFp, Gap);
			}
		}
	}

	/// <summary>
	/// Writes 255 minus each channel; for example, red 30 becomes 225.
	/// </summary>
	public static void ZALNETORBmpInvert(Borland.Vcl.Graphics.TBitmap bmp, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt) {
		int I;
		System.Type Ptr;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Sp;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Rp;
		int K;
		System.IntPtr SFp, DFp;
		int Gap = default(int);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		Ptr = typeof(ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB);
		for (K = 0; K <= bmpRect.Bottom - bmpRect.Top - 1; K++) {
			SFp = IncAddr(bmp.get_ScanLine(K + bmpRect.Top), bmpRect.Left * Gap);
			DFp = IncAddr(target.get_ScanLine(K + targetPt.Y), targetPt.X * Gap);
			for (I = 0; I <= bmpRect.Right - bmpRect.Left - 1; I++) {
				Sp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SFp, Ptr);
				Rp.r = (byte)(255 - Sp.r);
				Rp.g = (byte)(255 - Sp.g);
				Rp.b = (byte)(255 - Sp.b);
				System.Runtime.InteropServices.Marshal.StructureToPtr(Rp, DFp, false);
				SFp = IncAddr(SFp, Gap);
				DFp = IncAddr(DFp, Gap);
			}
		}
	}

	/// <summary>
	/// Adds brightness, converted to short, to each channel and clamps the result with CBounds.
	/// Height and width are first trimmed to what fits in the target from targetPt. For example, a
	/// 50-row rectangle placed at Y=80 in a 100-row target processes 20 rows.
	/// </summary>
	public static void LMDBMPBrightness(Borland.Vcl.Graphics.TBitmap bmp, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt, ZALNETOR.Vcl.ZALNETORBmp.TLMDBrightness brightness) {
		int I;
		System.Type Ptr;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Sp;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Rp;
		int H, W, K;
		System.IntPtr SFp, DFp;
		int Gap = default(int);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		Ptr = typeof(ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB);
		H = bmpRect.Bottom - bmpRect.Top;
		if (H > target.Height - targetPt.Y)
			H = target.Height - targetPt.Y;
		W = bmpRect.Right - bmpRect.Left;
		if (W > target.Width - targetPt.X)
			W = target.Width - targetPt.X;
		for (K = 0; K <= H - 1; K++) {
			SFp = IncAddr(bmp.get_ScanLine(K + bmpRect.Top), bmpRect.Left * Gap);
			DFp = IncAddr(target.get_ScanLine(K + targetPt.Y), targetPt.X * Gap);
			for (I = 0; I <= W - 1; I++) {
				Sp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SFp, Ptr);
				Rp.r = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.r + (short) brightness);
				Rp.g = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.g + (short) brightness);
				Rp.b = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.b + (short) brightness);
				System.Runtime.InteropServices.Marshal.StructureToPtr(Rp, DFp, false);
				SFp = IncAddr(SFp, Gap);
				DFp = IncAddr(DFp, Gap);
			}
		}
	}

	/// <summary>
	/// Same brightness adjustment without trimming. Source pixels whose colour equals ec's RGB are
	/// skipped, so the target keeps whatever it already held at those spots.
	/// </summary>
	public static void ZALNETORBmpBrightnessEC(Borland.Vcl.Graphics.TBitmap bmp, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect bmpRect, Borland.Vcl.Graphics.TBitmap target, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint targetPt, ZALNETOR.Vcl.ZALNETORBmp.TLMDBrightness brightness, Borland.Vcl.Graphics.TColor ec) {
		int I;
		System.Type Ptr;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Sp;
		int K;
		ZALNETOR.Vcl.ZALNETORBmp.TLMDRGB Ec = default(ZALNETOR.Vcl.ZALNETORBmp.TLMDRGB);
		Ec.__Initialize__();
		ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB SRGB;
		System.IntPtr SFp, DFp;
		int Gap = default(int);
		if (!int_GetGap(bmp, ref Gap)) {
			target.Assign(bmp);
			return;
		}
		if (target.PixelFormat != bmp.PixelFormat) {
			target.PixelFormat = bmp.PixelFormat;
		}
		Ptr = typeof(ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB);
		// ColorToRGB resolves system colours so the comparison uses concrete channel values.
		Ec.All = Borland.Vcl.Graphics.Unit.ColorToRGB(ec);
		SRGB.r = Ec.R;
		SRGB.b = Ec.B;
		SRGB.g = Ec.G;
		for (K = 0; K <= bmpRect.Bottom - bmpRect.Top - 1; K++) {
			SFp = IncAddr(bmp.get_ScanLine(K + bmpRect.Top), bmpRect.Left * Gap);
			DFp = IncAddr(target.get_ScanLine(K + targetPt.Y), targetPt.X * Gap);
			for (I = 0; I <= bmpRect.Right - bmpRect.Left - 1; I++) {
				Sp = (ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB)System.Runtime.InteropServices.Marshal.PtrToStructure(SFp, Ptr);
				if (!(SRGB.r == Sp.r && SRGB.b == Sp.b && SRGB.g == Sp.g)) {
					ZALNETOR.Vcl.ZALNETORBmp.TLMDStepRGB Rp;
					Rp.r = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.r + (short) brightness);
					Rp.g = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.g + (short) brightness);
					Rp.b = (byte)ZALNETOR.Vcl.ZALNETORBmp.Unit.CBounds(Sp.b + (short) brightness);
					System.Runtime.InteropServices.Marshal.StructureToPtr(Rp, DFp, false);
				}
				SFp = IncAddr(SFp, Gap);
				DFp = IncAddr(DFp, Gap);
			}
		}
	}

	/// <summary>
	/// Copies the three bytes at P into b.Buf and returns the result of ZALNETORCompareBuffer
	/// against b.BufP over three bytes. In a 32-bit pixel the fourth byte is never read.
	/// </summary>
	internal static bool PixelMatches([System.Runtime.InteropServices.In] ref d b, System.IntPtr P) {
		PtrToBuf(P, ref b.Buf, 3);
		return ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(b.Buf, b.BufP, 3);
	}

	[return: Borland.Vcl.Windows.HRGN]
	public static uint ZALNETORBmpCreateRgn(Borland.Vcl.Graphics.TBitmap aSourceBitmap, Borland.Vcl.Graphics.TColor aTransparentColor) {
		uint result = 0;
		d Cmp = default(d);
		int W = default(int);
		int I, G;
		Borland.Vcl.Windows.tagRGBTRIPLE C;
		int X, FS, B;
		System.IntPtr SP;
		Borland.Vcl.Graphics.TBitmap S;
		Borland.Vcl.Graphics.TBitmap S2 = default(Borland.Vcl.Graphics.TBitmap);
		uint R2;
		switch (aSourceBitmap.PixelFormat) {
			case Borland.Vcl.Graphics.TPixelFormat.pf24bit:
			case Borland.Vcl.Graphics.TPixelFormat.pf32bit:
				S = aSourceBitmap;
				uint rgb = (uint) Borland.Vcl.Graphics.Unit.ColorToRGB(aTransparentColor);
				C.rgbtBlue = Borland.Vcl.Windows.Unit.GetBValue(rgb);
				C.rgbtGreen = Borland.Vcl.Windows.Unit.GetGValue(rgb);
				C.rgbtRed = Borland.Vcl.Windows.Unit.GetRValue(rgb);
				break;
			// Other formats are reduced to a monochrome mask and then copied to 24 bits. In that
			// copy the transparent colour is white, whatever colour was given.
			default:
				S = new Borland.Vcl.Graphics.TBitmap();
				S2 = new Borland.Vcl.Graphics.TBitmap();
				try {
					S2 = new Borland.Vcl.Graphics.TBitmap();
					S2.Assign(aSourceBitmap);
					S2.Mask(aTransparentColor);
					CopyBMPtoValidFormat(S2, S);
				} finally {
					S2.Free();
				}
				C.rgbtBlue = 255;
				C.rgbtGreen = 255;
				C.rgbtRed = 255;
				break;
		}
		try {
			if (!int_GetGap(S, ref W)) {
				return result;
			}

			Cmp.Buf = new byte[3];
			Cmp.BufP = Borland.Vcl.WinUtils.Unit.StructureToBytes(C);
			X = S.Width - 1;
			for (FS = 0; FS <= S.Height - 1; FS++) {
				// G holds the start column of the open run, or -1 when none is open. For the row T
				// T X X T, a run opens at 2 and closes at 4, adding rectangle (2, FS, 4, FS+1).
				G = -1;
				SP = S.get_ScanLine(FS);
				for (I = 0; I <= X; I++) {
					if (G < 0) {
						if (!PixelMatches(ref Cmp, SP)) {
							G = I;
						}
					} else {
						if (PixelMatches(ref Cmp, SP)) {
							B = I;
							R2 = Borland.Vcl.Windows.Unit.CreateRectRgn(G, FS, B, FS + 1);
							if (result == 0) {
								result = R2;
							} else {
								Borland.Vcl.Windows.Unit.CombineRgn(result, result, R2, 2);
								Borland.Vcl.Windows.Unit.DeleteObject(R2);
							}
							G = -1;
						}
					}
					SP = IncAddr(SP, W);
				}
				// A run still open at the row's end is closed at X + 1, the exclusive right edge.
				if (G >= 0) {
					R2 = Borland.Vcl.Windows.Unit.CreateRectRgn(G, FS, X + 1, FS + 1);
					if (result == 0) {
						result = R2;
					} else {
						Borland.Vcl.Windows.Unit.CombineRgn(result, result, R2, 2);
						Borland.Vcl.Windows.Unit.DeleteObject(R2);
					}
				}
			}
		} finally {
			// Only the temporary 24-bit copy is freed; the caller's bitmap is never released here.
			if (!object.ReferenceEquals(S, aSourceBitmap)) {
				S.Free();
			}
		}
		return result;
	}
  
    /// <summary>
    /// Empty; it is the last call made by the static constructor.
    /// </summary>
    public static void np() {
    }

}

}
