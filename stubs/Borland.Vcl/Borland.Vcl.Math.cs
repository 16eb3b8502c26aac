// Stand-in for Borland's unit Borland.Vcl.Math (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Math
{
    public partial class EInvalidArgument : global::System.Exception { public EInvalidArgument() { } public EInvalidArgument(string Msg) : base(Msg) { } }

    public static partial class Unit
    {
        /// <summary>Sine and cosine of Theta (radians) at once.</summary>
        public static void SinCos(double Theta, ref double Sin, ref double Cos) { Sin = global::System.Math.Sin(Theta); Cos = global::System.Math.Cos(Theta); }
        /// <summary>The length of the hypotenuse: sqrt(X*X + Y*Y).</summary>
        public static double Hypot(double X, double Y) { return global::System.Math.Sqrt(X * X + Y * Y); }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }

    public static partial class Unit
    {
        public static int Min(int A, int B) { return A < B ? A : B; }
        public static long Min(long A, long B) { return A < B ? A : B; }
        public static double Min(double A, double B) { return A < B ? A : B; }
        public static int Max(int A, int B) { return A > B ? A : B; }
        public static long Max(long A, long B) { return A > B ? A : B; }
        public static double Max(double A, double B) { return A > B ? A : B; }
    }
}
