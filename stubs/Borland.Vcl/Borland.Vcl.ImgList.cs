// Stand-in for Borland's unit Borland.Vcl.ImgList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ImgList
{
    public partial class TChangeLink { }
    public enum TCreateSize { csSmall, csLarge }
    public partial class TCustomImageList : global::System.ComponentModel.Component { }
    public partial struct TImageIndex {
        public int Value;
        public static implicit operator TImageIndex(int v) { TImageIndex r; r.Value = (int)v; return r; }
        public static implicit operator int(TImageIndex v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public enum TImageType { itImage, itMask }
    public partial class __n8237f5502e21c9b92304abaa { }

    public static partial class Unit
    {
    }
}
