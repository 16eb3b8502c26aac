// Stand-in for Borland's unit Borland.Vcl.ImgList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ImgList
{
    public partial class TChangeLink { }
    public enum TCreateSize { csSmall, csLarge }
    public partial class TCustomImageList : global::System.ComponentModel.Component
    {
        public TCustomImageList() : this(null) { }
        public TCustomImageList(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    public partial struct TImageIndex {
        public int Value;
        public static implicit operator TImageIndex(int v) { TImageIndex r; r.Value = (int)v; return r; }
        public static implicit operator int(TImageIndex v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public enum TImageType { itImage, itMask }
    public partial class __n8237f5502e21c9b92304abaa { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TCustomImageList
    {
        public enum __nd949bbf04837c28ed2eea5b7 {  }
    }

    /// <summary>The image list's kind of images and whether its images are shared (kept with the list's options).</summary>
    public partial class TCustomImageList
    {
        public TImageType ImageType = TImageType.itImage;
        public bool ShareImages;
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
