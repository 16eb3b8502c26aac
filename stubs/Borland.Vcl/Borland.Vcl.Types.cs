// Stand-in for Borland's unit Borland.Vcl.Types (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Types
{
    /// <summary>A point in pixels.</summary>
    public partial struct TPoint
    {
        public int X;
        public int Y;
        public TPoint(int AX, int AY) { X = AX; Y = AY; }
        public static bool operator ==(TPoint a, TPoint b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(TPoint a, TPoint b) { return !(a == b); }
        public override bool Equals(object o) { return o is TPoint && this == (TPoint)o; }
        public override int GetHashCode() { return X * 31 + Y; }
        public override string ToString() { return "(" + X + "," + Y + ")"; }
    }

    /// <summary>A rectangle by its edges: Right and Bottom lie just outside it.</summary>
    public partial struct TRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public TRect(int ALeft, int ATop, int ARight, int ABottom) { Left = ALeft; Top = ATop; Right = ARight; Bottom = ABottom; }
        public TRect(TPoint ATopLeft, TPoint ABottomRight) : this(ATopLeft.X, ATopLeft.Y, ABottomRight.X, ABottomRight.Y) { }
        public TPoint TopLeft { get { return new TPoint(Left, Top); } set { Left = value.X; Top = value.Y; } }
        public TPoint BottomRight { get { return new TPoint(Right, Bottom); } set { Right = value.X; Bottom = value.Y; } }
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
        public static TRect Bounds(int ALeft, int ATop, int AWidth, int AHeight) { return new TRect(ALeft, ATop, ALeft + AWidth, ATop + AHeight); }
        public static bool operator ==(TRect a, TRect b) { return a.Left == b.Left && a.Top == b.Top && a.Right == b.Right && a.Bottom == b.Bottom; }
        public static bool operator !=(TRect a, TRect b) { return !(a == b); }
        public override bool Equals(object o) { return o is TRect && this == (TRect)o; }
        public override int GetHashCode() { return ((Left * 31 + Top) * 31 + Right) * 31 + Bottom; }
        public override string ToString() { return "(" + Left + "," + Top + "," + Right + "," + Bottom + ")"; }
    }

    /// <summary>A width and height.</summary>
    public partial struct TSize
    {
        public int cx;
        public int cy;
        public TSize(int Acx, int Acy) { cx = Acx; cy = Acy; }
    }

    public partial struct TSmallPoint
    {
        public short X;
        public short Y;
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        public static TRect Rect(int ALeft, int ATop, int ARight, int ABottom) { return new TRect(ALeft, ATop, ARight, ABottom); }
        public static TRect Rect(TPoint ATopLeft, TPoint ABottomRight) { return new TRect(ATopLeft, ABottomRight); }
        public static TRect Bounds(int ALeft, int ATop, int AWidth, int AHeight) { return TRect.Bounds(ALeft, ATop, AWidth, AHeight); }
        public static TPoint Point(int AX, int AY) { return new TPoint(AX, AY); }
        public static TRect EmptyRect { get { return new TRect(); } }
        public static TSmallPoint SmallPoint(int AX, int AY) { TSmallPoint p; p.X = (short)AX; p.Y = (short)AY; return p; }
        public static bool PtInRect(TRect Rect, TPoint P) { return P.X >= Rect.Left && P.X < Rect.Right && P.Y >= Rect.Top && P.Y < Rect.Bottom; }
        public static bool IsRectEmpty(TRect Rect) { return Rect.Right <= Rect.Left || Rect.Bottom <= Rect.Top; }
        public static bool OffsetRect(ref TRect Rect, int DX, int DY) { Rect.Left += DX; Rect.Right += DX; Rect.Top += DY; Rect.Bottom += DY; return true; }
        public static bool InflateRect(ref TRect Rect, int DX, int DY) { Rect.Left -= DX; Rect.Right += DX; Rect.Top -= DY; Rect.Bottom += DY; return true; }
        public static TPoint CenterPoint(TRect Rect) { return new TPoint((Rect.Left + Rect.Right) / 2, (Rect.Top + Rect.Bottom) / 2); }
        public static bool EqualRect(TRect R1, TRect R2) { return R1 == R2; }
        /// <summary>The overlap of R1 and R2; false (and an empty Rect) where they do not overlap.</summary>
        public static bool IntersectRect(out TRect Rect, TRect R1, TRect R2)
        {
            Rect = new TRect(global::System.Math.Max(R1.Left, R2.Left), global::System.Math.Max(R1.Top, R2.Top), global::System.Math.Min(R1.Right, R2.Right), global::System.Math.Min(R1.Bottom, R2.Bottom));
            if (IsRectEmpty(Rect)) { Rect = new TRect(); return false; }
            return true;
        }
        /// <summary>The smallest rectangle holding R1 and R2 (an empty one counts for nothing).</summary>
        public static bool UnionRect(out TRect Rect, TRect R1, TRect R2)
        {
            if (IsRectEmpty(R1)) Rect = R2;
            else if (IsRectEmpty(R2)) Rect = R1;
            else Rect = new TRect(global::System.Math.Min(R1.Left, R2.Left), global::System.Math.Min(R1.Top, R2.Top), global::System.Math.Max(R1.Right, R2.Right), global::System.Math.Max(R1.Bottom, R2.Bottom));
            if (IsRectEmpty(Rect)) { Rect = new TRect(); return false; }
            return true;
        }
    }
}
