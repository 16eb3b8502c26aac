// Stand-in for Borland's unit Borland.Vcl.ImgList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ImgList
{
    /// <summary>A link an image list tells of its changes: OnChange fires with the image list (the link's Sender) as Sender.</summary>
    public partial class TChangeLink
    {
        public TCustomImageList Sender;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        public TChangeLink() { }
        public virtual void Change() { if (OnChange != null) OnChange(Sender); }
        public void Free() { if (Sender != null) Sender.UnRegisterChanges(this); }
    }
    public enum TCreateSize { csSmall, csLarge }
    public partial class TCustomImageList : global::Borland.Vcl.Classes.TComponentRoot
    {
        private int FWidth = 16, FHeight = 16, FAllocBy = 4;
        private bool FMasked = true;
        private readonly global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap> FImages = new global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap>();
        private readonly global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap> FMasks = new global::System.Collections.Generic.List<global::Borland.Vcl.Graphics.TBitmap>();
        private readonly global::System.Collections.Generic.List<TChangeLink> FClients = new global::System.Collections.Generic.List<TChangeLink>();
        private int FUpdateCount;
        public global::Borland.Vcl.Graphics.TColor BkColor = global::Borland.Vcl.Graphics.TColor.clNone;
        public global::Borland.Vcl.Graphics.TColor BlendColor = global::Borland.Vcl.Graphics.TColor.clNone;

        public global::Borland.Vcl.Classes.TNotifyEvent OnChange { get; set; }
        protected internal virtual void ReadData(global::Borland.Vcl.Classes.TStream Stream) { }
        protected internal virtual void WriteData(global::Borland.Vcl.Classes.TStream Stream) { }
        public TCustomImageList() : this(null) { }
        public TCustomImageList(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
        public TCustomImageList(int AWidth, int AHeight, __n8237f5502e21c9b92304abaa CreateSize) : this((global::System.ComponentModel.Component)null) { FWidth = AWidth; FHeight = AHeight; }

        public int Width { get { return FWidth; } set { if (FWidth != value) { FWidth = value; Clear(); } } }
        public int Height { get { return FHeight; } set { if (FHeight != value) { FHeight = value; Clear(); } } }
        public int AllocBy { get { return FAllocBy; } set { FAllocBy = value; } }
        public bool Masked { get { return FMasked; } set { FMasked = value; } }
        public TImageType ImageType = TImageType.itImage;
        public bool ShareImages;
        public int Count { get { return FImages.Count; } }

        /// <summary>Adds Image (cut to the list's size) with its mask; an image as wide as several of the list's
        /// images (a strip) is added as that many images, left to right. Returns the index of the first one.</summary>
        public int Add(global::Borland.Vcl.Graphics.TBitmap Image, global::Borland.Vcl.Graphics.TBitmap Mask)
        {
            int first = FImages.Count;
            int n = Image != null && FWidth > 0 ? global::System.Math.Max(1, Image.Width / FWidth) : 1;
            for (int i = 0; i < n; i++)
            {
                global::Borland.Vcl.Types.TRect src = new global::Borland.Vcl.Types.TRect(i * FWidth, 0, (i + 1) * FWidth, FHeight);
                global::Borland.Vcl.Graphics.TBitmap b = new global::Borland.Vcl.Graphics.TBitmap(FWidth, FHeight);
                if (Image != null) b.Canvas.CopyRect(new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight), Image.Canvas, src);
                global::Borland.Vcl.Graphics.TBitmap m = null;
                if (Mask != null)
                {
                    m = new global::Borland.Vcl.Graphics.TBitmap(FWidth, FHeight);
                    m.Canvas.CopyRect(new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight), Mask.Canvas, src);
                }
                FImages.Add(b); FMasks.Add(m);
            }
            Change();
            return first;
        }

        /// <summary>Adds Image with a mask that hides its pixels of MaskColor.</summary>
        public int AddMasked(global::Borland.Vcl.Graphics.TBitmap Image, global::Borland.Vcl.Graphics.TColor MaskColor)
        {
            global::Borland.Vcl.Graphics.TBitmap m = new global::Borland.Vcl.Graphics.TBitmap();
            m.Assign(Image);
            m.Mask(MaskColor);
            return Add(Image, m);
        }

        public void Delete(int Index) { FImages.RemoveAt(Index); FMasks.RemoveAt(Index); Change(); }
        public void Clear() { FImages.Clear(); FMasks.Clear(); Change(); }

        /// <summary>Image Index into Image; false when there is none.</summary>
        public bool GetBitmap(int Index, global::Borland.Vcl.Graphics.TBitmap Image)
        {
            if (Image == null || Index < 0 || Index >= FImages.Count) return false;
            Image.Assign(FImages[Index]);
            return true;
        }

        /// <summary>Icons are not built from images here: the icon is left as it is.</summary>
        public void GetIcon(int Index, global::Borland.Vcl.Graphics.TIcon Image) { }

        /// <summary>Draws image Index at (X, Y); a masked list's image only where its mask is black (white is transparent).</summary>
        public void Draw(global::Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int Index, bool Enabled = true)
        {
            if (Index < 0 || Index >= FImages.Count) return;
            global::Borland.Vcl.Graphics.TBitmap b = FImages[Index];
            if (FMasks[Index] != null && FMasked)
            {
                global::System.Drawing.Bitmap dst = Canvas.Surface, src = b.Surface, mask = FMasks[Index].Surface;
                if (dst == null || src == null || mask == null) return;
                Canvas.Changing();
                for (int y = 0; y < FHeight && y < mask.Height; y++)
                    for (int x = 0; x < FWidth && x < mask.Width; x++)
                    {
                        global::System.Drawing.Color m = mask.GetPixel(x, y);
                        if (m.R + m.G + m.B < 384 && X + x >= 0 && Y + y >= 0 && X + x < dst.Width && Y + y < dst.Height) dst.SetPixel(X + x, Y + y, src.GetPixel(x, y));
                    }
                Canvas.Changed();
                return;
            }
            Canvas.Draw(X, Y, b);
        }

        public void RegisterChanges(TChangeLink Value) { Value.Sender = this; if (!FClients.Contains(Value)) FClients.Add(Value); }
        public void UnRegisterChanges(TChangeLink Value) { FClients.Remove(Value); if (Value.Sender == this) Value.Sender = null; }
        public void BeginUpdate() { FUpdateCount++; }
        public void EndUpdate() { if (--FUpdateCount == 0) Change(); }

        /// <summary>Tells every registered link, then OnChange.</summary>
        protected internal virtual void Change()
        {
            if (FUpdateCount > 0) return;
            foreach (TChangeLink l in FClients.ToArray()) l.Change();
            if (OnChange != null) OnChange(this);
        }

    }
    public partial struct TImageIndex {
        public int Value;
        public static implicit operator TImageIndex(int v) { TImageIndex r; r.Value = (int)v; return r; }
        public static implicit operator int(TImageIndex v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public enum TImageType { itImage, itMask }
    /// <summary>The marker that selects TCustomImageList's size-taking constructor (callers pass its default value).</summary>
    public enum __n8237f5502e21c9b92304abaa { }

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

namespace Borland.Vcl.ImgList
{
    public partial class TCustomImageList
    {
        private uint FHandle;
        private static readonly global::System.Collections.Generic.Dictionary<uint, TCustomImageList> FHandles = new global::System.Collections.Generic.Dictionary<uint, TCustomImageList>();
        private static uint FNextHandle = 0x7000;
        /// <summary>The list's HIMAGELIST: made on first use; ImageList_DrawEx draws from the list it names. Setting it (a handle from ImageList_Create) makes the list answer to that handle.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public uint Handle
        {
            get { if (FHandle == 0) lock (FHandles) { FHandle = FNextHandle++; FHandles[FHandle] = this; } return FHandle; }
            set { lock (FHandles) { if (FHandle != 0) FHandles.Remove(FHandle); FHandle = value; if (value != 0) FHandles[value] = this; } }
        }
        public bool HandleAllocated() { return FHandle != 0; }
        internal static uint NewHandle() { lock (FHandles) return FNextHandle++; }
        internal static TCustomImageList FromHandle(uint Handle) { TCustomImageList l; lock (FHandles) return FHandles.TryGetValue(Handle, out l) ? l : null; }
        internal global::Borland.Vcl.Graphics.TBitmap ImageAt(int Index) { return Index < 0 || Index >= FImages.Count ? null : FImages[Index]; }
        internal global::Borland.Vcl.Graphics.TBitmap MaskAt(int Index) { return Index < 0 || Index >= FMasks.Count ? null : FMasks[Index]; }

        /// <summary>Puts Image (and its mask) in place of image Index.</summary>
        public void Replace(int Index, global::Borland.Vcl.Graphics.TBitmap Image, global::Borland.Vcl.Graphics.TBitmap Mask)
        {
            if (Index < 0 || Index >= FImages.Count) throw new global::System.ArgumentOutOfRangeException("Index", "Invalid image list index");
            global::Borland.Vcl.Graphics.TBitmap b = new global::Borland.Vcl.Graphics.TBitmap(FWidth, FHeight);
            if (Image != null) b.Canvas.CopyRect(new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight), Image.Canvas, new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight));
            global::Borland.Vcl.Graphics.TBitmap m = null;
            if (Mask != null)
            {
                m = new global::Borland.Vcl.Graphics.TBitmap(FWidth, FHeight);
                m.Canvas.CopyRect(new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight), Mask.Canvas, new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight));
            }
            FImages[Index] = b; FMasks[Index] = m;
            Change();
        }

        /// <summary>Puts NewImage in place of image Index, with a mask that hides its pixels of MaskColor.</summary>
        public void ReplaceMasked(int Index, global::Borland.Vcl.Graphics.TBitmap NewImage, global::Borland.Vcl.Graphics.TColor MaskColor)
        {
            global::Borland.Vcl.Graphics.TBitmap m = new global::Borland.Vcl.Graphics.TBitmap();
            m.Assign(NewImage);
            m.Mask(MaskColor);
            Replace(Index, NewImage, m);
        }

        /// <summary>TComponent.FreeNotification: AComponent is told when the list goes.</summary>
        public void FreeNotification(global::System.ComponentModel.Component AComponent) { global::Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent); }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.ImgList
{
    public partial class TCustomImageList
    {
        /// <summary>TComponent.RemoveFreeNotification: AComponent is no longer told when the list goes.</summary>
        public void RemoveFreeNotification(global::System.ComponentModel.Component AComponent) { global::Borland.Vcl.Classes.TComponentHelper.RemoveFreeNotification(this, AComponent); }
        /// <summary>Moves image CurIndex (with its mask) to NewIndex.</summary>
        public void Move(int CurIndex, int NewIndex)
        {
            if (CurIndex == NewIndex) return;
            global::Borland.Vcl.Graphics.TBitmap b = FImages[CurIndex], m = FMasks[CurIndex];
            FImages.RemoveAt(CurIndex); FMasks.RemoveAt(CurIndex);
            FImages.Insert(NewIndex, b); FMasks.Insert(NewIndex, m);
            Change();
        }
    }
}

// Members the task dialog designer uses (part 007).
namespace Borland.Vcl.ImgList
{
    public partial class TCustomImageList
    {
        /// <summary>Adds the icon, drawn on an image of the list's size (without a mask); returns its index.</summary>
        public int AddIcon(global::Borland.Vcl.Graphics.TIcon Image)
        {
            global::Borland.Vcl.Graphics.TBitmap b = new global::Borland.Vcl.Graphics.TBitmap(FWidth, FHeight);
            if (Image != null) b.Canvas.Draw(0, 0, Image);
            return Add(b, null);
        }
    }
}
