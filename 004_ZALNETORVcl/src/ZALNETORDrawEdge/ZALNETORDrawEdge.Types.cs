namespace ZALNETOR.Vcl.ZALNETORDrawEdge
{
    /// <summary>
    /// Each member names the corner where the diagonal ends; values run 0 to 3.
    /// </summary>
    public enum TLMDDiagonalStyle : byte
    {
        dsEndBottomLeft = 0,
        dsEndBottomRight = 1,
        dsEndTopLeft = 2,
        dsEndTopRight = 3
    }
    public enum TLMDDrawEdgeStyle : byte
    {
        esEdge = 0,
        esDiagonal = 1,
        esStandard = 2
    }
}
