/*
 * Presents a list of image entries as one image list component: each member reads an entry out of
 * FList by list index and either forwards the call to that TLMDImageListItem or answers from the
 * entry's size, bitmap or palette. Several query members check index against FList.Count and fall
 * back to 0, -1 or a fixed color. The drawing and bitmap members expect ListIndex to name an
 * existing entry. The constructor sets the item class and list type and registers the item class
 * once per list type through a shared flag table. TLMDImageInfo carries an offset and two flags
 * alongside its class-reference helpers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORStreamUtils;
using ZALNETOR.Vcl.ZALNETORWave;
using Math = System.Math;
using Single = System.Single;

namespace ZALNETOR.Vcl.ZALNETORImageList {
    internal partial class TLMDImageInfo {

        /// <summary>Class reference of TLMDImageInfo.</summary>
        public class Meta : TClass {
            /// <summary>
            /// The type handle ties this class reference to TLMDImageInfo, so the static
            /// TObjectHelper calls below that take a Meta resolve names and ancestry against that
            /// type.
            /// </summary>
            public Meta() {
                FInstanceTypeHandle = typeof(TLMDImageInfo).TypeHandle;
            }
        }

        /// <summary>
        /// Free and the members down to Dispatch pass this instance or its Meta straight to
        /// TObjectHelper and add no logic of their own.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }

        public TClass ClassType() {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(Meta Self) {
            return TObjectHelper.ClassName(Self);
        }

        public static bool ClassNameIs(Meta Self, [In] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        public static TClass ClassParent(Meta Self) {
            return TObjectHelper.ClassParent(Self);
        }

        public static Type ClassInfo(Meta Self) {
            return TObjectHelper.ClassInfo(Self);
        }

        public static bool InheritsFrom(Meta Self, TClass AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        public static System.Reflection.MemberInfo MethodAddress(Meta Self, [In] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        public static string MethodName(Meta Self, System.Reflection.MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Plain data fields with no accessors or checks.
        /// </summary>
        public short Offset;
        public bool HasMask;
        public bool Reserved;
    }

    public partial class TLMDImageList : TLMDCustomImageList {

        #region Properties

        /// <summary>
        /// Item returns the entry at FIndex, which the constructor and Assign set to 0, so it is
        /// the first entry unless FIndex is changed elsewhere.
        /// </summary>
        [Browsable(false)]
        public TLMDImageListItem Item { get { return GetList(); } }

        /// <summary>
        /// The indexer does no range check of its own, and because of the as cast an entry of
        /// another item type comes back as null.
        /// </summary>
        [IndexerName("Items")]
        [Browsable(false)]
        public TLMDImageListItem this[int Index] { get { return GetArrayItem(Index); } }

        /// <summary>
        /// Lookup by name goes through the container's get_ContentsByName, and the as cast turns an
        /// entry of any other item type into null.
        /// </summary>
        public TLMDImageListItem get_ItemByName(string Index) {
            return GetArrayNameItem(Index);
        }

        /// <summary>
        /// Redeclared with Browsable(true) and a DefaultValue so the inherited setting appears in
        /// the designer; both accessors go straight to the base.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool DefaultCompressed {
            get { return base.DefaultCompressed; }
            set { base.DefaultCompressed = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TLMDSavePixelFormat DefaultPixelFormat {
            get { return base.DefaultPixelFormat; }
            set { base.DefaultPixelFormat = value; }
        }

        #endregion

        internal TLMDImageListItem GetList() {
            return FList.get_Items(FIndex) as TLMDImageListItem;
        }

        internal TLMDImageListItem GetArrayItem(int Index) {
            return FList.get_Items(Index) as TLMDImageListItem;
        }

        internal TLMDImageListItem GetArrayNameItem(string Index) {
            return get_ContentsByName(Index) as TLMDImageListItem;
        }

        /// <summary>
        /// Hands every entry to Proc, so each one is streamed as a child of this list. With Count
        /// 3, toIndex becomes 2 and then 3, and Proc sees entries 0, 1 and 2; with Count 0, toIndex
        /// is -1 and the body never runs.
        /// </summary>
        protected internal override void GetChildren(TGetChildProc Proc, Component Root) {
            int i = 0;
            int toIndex = FList.Count - 1;
            if (i <= toIndex) {
                toIndex++;
                do {
                    Proc(FList.get_Items(i) as TLMDImageListItem);
                    i++;
                } while (i != toIndex);
            }
        }

        /// <summary>
        /// Returning this makes the list the owner of child items read back from a stream, pairing
        /// with GetChildren.
        /// </summary>
        protected internal override Component GetChildOwner() {
            return this;
        }

        /// <summary>
        /// Copying from another TLMDImageList replaces the whole contents: it clears, copies the
        /// source entries, takes its two default settings and points FIndex back at 0. EndUpdate
        /// sits in finally so the update started by BeginUpdate is closed even if AddList throws.
        /// Any other source goes to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source) {
            if (Source is TLMDImageList) {
                BeginUpdate();
                try {
                    Clear();
                    AddList(Source as TLMDImageList);
                    FDefault = (Source as TLMDImageList).DefaultCompressed;
                    FDefaultPixel = (Source as TLMDImageList).DefaultPixelFormat;
                    FIndex = 0;
                } finally { EndUpdate(true); }
            } else {
                base.Assign(Source);
            }
        }

        public TLMDImageList(Component aOwner)
            : base(aOwner) {
            // FListClass decides which item class the container builds, and FListType is the key
            // into the shared registration table below.
            FListClass = TLMDImageListItem.Meta.Instance;
            FListType = TLMDListItemClassType.icImageList;
            FIndex = 0;
            // ZALNETOR_ICRegistered is shared by all instances, so RegisterClass runs only for the
            // first image list built; later constructors find the flag already true.
            if (!ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType]) {
                ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(byte)FListType] = true;
                Borland.Vcl.Classes.Unit.RegisterClass(TLMDImageListItem.Meta.Instance);
            }
        }

        /// <summary>
        /// Chains to the owner constructor with no owner, then sets the size; Dummy is not read.
        /// </summary>
        public TLMDImageList(int AWidth, int AHeight, [In] Borland.Vcl.ImgList.TCreateSize Dummy = 0)
            : this((Component)null) {
            Width = AWidth;
            Height = AHeight;
        }

        /// <summary>
        /// Disposed_ makes a second Destroy call skip base.Destroy.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        public override TCanvas BmpCanvas(int index) {
            return (FList.get_Items(index) as TLMDImageListItem).GetImageBitmap().Canvas;
        }

        public override Borland.Vcl.Types.TRect ItemRect(int index, int item) {
            return (FList.get_Items(index) as TLMDImageListItem).GetImageRect(item);
        }

        /// <summary>
        /// tp 0 gives the entry's Width and tp 1 its Height. Any other tp, or an index at or past
        /// Count, gives 0; for example, Dimensions(5, 1) on a three-entry list returns 0.
        /// </summary>
        public override int Dimensions(int index, byte tp) {
            int size = 0;
            if (index < FList.Count) {
                switch (tp) {
                    case 0:
                        size = this[index].Width;
                        break;
                    case 1:
                        size = this[index].Height;
                        break;
                }
            }
            return size;
        }

        public override void GetBitmapItem(int index, int item, TBitmap tb) {
            if (tb != null) (FList.get_Items(index) as TLMDImageListItem).GetBitmap(item, tb);
        }

        /// <summary>
        /// False when index is at or past Count, or item is outside 0..Count-1 of that entry; with
        /// an entry holding 4 images, both item 4 and item -1 give false.
        /// </summary>
        public override bool IsValidItem(int index, int item) {
            return !(index >= FList.Count || item >= (FList.get_Items(index) as TLMDImageListItem).Count || item <= -1);
        }

        /// <summary>
        /// -1 marks an index at or past Count, so callers can tell it apart from an entry holding 0
        /// images.
        /// </summary>
        public override int ItemCount(int index) {
            if (index < FList.Count) {
                return this[index].Count;
            }
            return -1;
        }

        public override bool Masked(int index) {
            return this[index].Masked;
        }

        /// <summary>
        /// Returns the palette handle of the entry's bitmap, or 0 when index is at or past Count.
        /// </summary>
        [return: HPALETTE]
        public override uint Palette(int index) {
            unchecked {
                uint paletteHandle = 0;
                if (index < FList.Count) paletteHandle = this[index].GetImageBitmap().Palette;
                return paletteHandle;
            }
        }

        /// <summary>
        /// Starts from a fixed fallback color, which is returned when index is at or past Count;
        /// otherwise the entry decides for the given item.
        /// </summary>
        public override TColor TransparentColor(int index, int item) {
            TColor color = ((TColor)16777215);
            if (index < FList.Count) color = this[index].TransparentColor(item);
            return color;
        }

        /// <summary>
        /// Same fallback as TransparentColor, with the point passed through to the entry.
        /// </summary>
        public override TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item) {
            TColor color = ((TColor)16777215);
            if (index < FList.Count) color = this[index].GetColorAtPoint(aPoint, item);
            return color;
        }

        /// <summary>
        /// This and the two drawing members below hand the canvas and position to the entry at
        /// ListIndex, which picks the image by its own index.
        /// </summary>
        public override void Draw(TCanvas Canvas, int X, int Y, int ListIndex, int Index) {
            (FList.get_Items(ListIndex) as TLMDImageListItem).Draw(Canvas, X, Y, Index);
        }

        public override Borland.Vcl.Types.TRect DrawExt(TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index) {
            return (FList.get_Items(ListIndex) as TLMDImageListItem).DrawExt(Canvas, target, flags, Index);
        }

        public override void ClipDraw(TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, TColor transColor, int ListIndex, int index) {
            (FList.get_Items(ListIndex) as TLMDImageListItem).ClipDraw(Canvas, target, flags, pos, transColor, index);
        }
    }
}
