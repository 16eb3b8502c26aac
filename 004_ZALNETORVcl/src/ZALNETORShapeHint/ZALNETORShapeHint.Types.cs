using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    /// <summary>
    /// Working state for shape-hint drawing. The uint fields hold native region handles stored as
    /// unsigned 32-bit values.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas ACanvas;
        /// <summary>
        /// Native handles are kept as uint here, so they fit only in 32 bits.
        /// </summary>
        public uint LPntRgn;
        public ZALNETOR.Vcl.ZALNETORCustomShapeHint.TLMDHintPosition AHintPosition;
        public uint LRgnS;
        public uint LRgn;
    }
}
namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    /// <summary>
    /// Two corner coordinates, (x, y) and (x1, y1).
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapePoint
    {  /* Hidden record */
        public int x;
        public int y;
        public int x1;
        public int y1;
    }
    /// <summary>
    /// Geometry of a hint outline: its bounding rectangle, the arc start angle, and the start, end
    /// and text points.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintGeometry
    {  /* Hidden record */
        public Borland.Vcl.Types.TPoint StartPoint;
        public Borland.Vcl.Types.TRect aRect;
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle StartAngle;
        public Borland.Vcl.Types.TPoint EndPoint;
        public Borland.Vcl.Types.TPoint TextPoint;
    }
    /// <summary>
    /// Hint bounds given as corners plus the start and end points.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintBounds
    {  /* Hidden record */
        public int x;
        public int y;
        public int x1;
        public int y1;
        public Borland.Vcl.Types.TPoint StartPoint;
        public Borland.Vcl.Types.TPoint EndPoint;
    }
}
