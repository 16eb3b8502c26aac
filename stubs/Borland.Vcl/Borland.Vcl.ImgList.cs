// Stand-in for Borland's unit Borland.Vcl.ImgList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ImgList
{
    public partial class TChangeLink { }
    public enum TCreateSize { csSmall, csLarge }
    /// <summary>
    /// Delphi's image list (plain, but keeping its images): equal-sized bitmaps in order, with their masks, and the
    /// list's colours and options.
    /// </summary>
    public partial class TCustomImageList : global::System.ComponentModel.Component
    {
        private readonly global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap> FImages = new global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap>();
        private readonly global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap> FMasks = new global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap>();
        public int Width = 16;
        public int Height = 16;
        public global::Borland.Vcl.Graphics.TColor BkColor = global::Borland.Vcl.Graphics.TColor.clNone;
        public global::Borland.Vcl.Graphics.TColor BlendColor = global::Borland.Vcl.Graphics.TColor.clNone;
        public TImageType ImageType = TImageType.itImage;
        public bool Masked = true;
        public bool ShareImages;

        public TCustomImageList() { }
        public TCustomImageList(global::System.ComponentModel.Component AOwner) { }

        public int Count { get { return FImages.Count; } }

        /// <summary>Adds Image (and its Mask, which may be null); returns its index.</summary>
        public int Add(global::Borland.Vcl.Graphics.TBitmap Image, global::Borland.Vcl.Graphics.TBitmap Mask)
        {
            global::Borland.Vcl.Graphics.TBitmap copy = new global::Borland.Vcl.Graphics.TBitmap();
            copy.Assign(Image);
            FImages.Add(copy);
            global::Borland.Vcl.Graphics.TBitmap mask = null;
            if (Mask != null) { mask = new global::Borland.Vcl.Graphics.TBitmap(); mask.Assign(Mask); }
            FMasks.Add(mask);
            return FImages.Count - 1;
        }

        public void Delete(int Index) { FImages.RemoveAt(Index); FMasks.RemoveAt(Index); }
        public void Clear() { FImages.Clear(); FMasks.Clear(); }

        /// <summary>Copies image Index into Image.</summary>
        public void GetBitmap(int Index, global::Borland.Vcl.Graphics.TBitmap Image)
        {
            if (Index >= 0 && Index < FImages.Count && Image != null) Image.Assign(FImages[Index]);
        }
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

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
